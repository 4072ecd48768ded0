// Stand-in for the SingleInstance library: runs the program's main form unless another instance
// of the program already runs, in which case it returns without a second window. Mono keeps named
// mutexes inside one process, so the running instance holds a lock on a file in the temp folder.
using System.IO;
using System.Windows.Forms;

namespace SingleInstance
{
    public static class SingleApplication
    {
        public static void Run(Form form)
        {
            string lockPath = Path.Combine(Path.GetTempPath(), "SingleInstance." + Application.ProductName + ".lock");
            using (FileStream lockFile = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    lockFile.Lock(0, 1);
                }
                catch (IOException)
                {
                    return;
                }
                Application.Run(form);
            }
        }
    }
}
