using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cypress;
using SaPanelTest;
using Xunit;

public class ProgramTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));

    public ProgramTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    static T Field<T>(object target, string name)
    {
        return PanelTests.Field<T>(target, name);
    }

    static void SetField(object target, string name, object value)
    {
        // Unlike Field, this reaches non-public fields only.
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    static void Call(object target, string name, params object[] arguments)
    {
        target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, arguments);
    }

    [Fact]
    public void CheckForUpdateSaysNewerSameOrWhyNot()
    {
        Version current = typeof(CheckUpdateForm).Assembly.GetName().Version;
        string latest = Path.Combine(folder, "latest.txt");
        CheckUpdateForm form = new CheckUpdateForm();

        File.WriteAllText(latest, new Version(current.Major + 1, 2, 0, 0) + "\n");
        // A file URI stands in for the published version file, so no network is needed. The
        // trailing newline is accepted.
        Assert.Equal("Version " + (current.Major + 1) + ".2.0.0 is available. You have version " + current + ".", form.CheckVersion(new Uri(latest).AbsoluteUri));

        File.WriteAllText(latest, current.ToString());
        Assert.Equal("Your version " + current + " is up to date.", form.CheckVersion(new Uri(latest).AbsoluteUri));

        // A failed download comes back as a message, not an exception.
        Assert.StartsWith("Unable to check for an update: ", form.CheckVersion(new Uri(Path.Combine(folder, "missing.txt")).AbsoluteUri));
    }

    [Fact]
    public void SpectrographPreferencesMapBothWays()
    {
        int[] scales = { 5, 15, 45, 75, 150, 300, 900, 1800, 3600 };
        Preferences prefs = new Preferences();
        ComboBox timeScale = Field<ComboBox>(prefs, "timeScaleComboBox");
        for (int i = 0; i < scales.Length; i++)
        {
            timeScale.SelectedIndex = i;
            Assert.Equal(scales[i], prefs.SpectroTimeScale);
            // The selection is cleared first, so the setter itself must pick entry i.
            timeScale.SelectedIndex = -1;
            prefs.SpectroTimeScale = scales[i];
            Assert.Equal(i, timeScale.SelectedIndex);
        }

        // The panel's own starting value is none of the entries and reads back unchanged.
        prefs.SpectroTimeScale = 2;
        Assert.Equal(-1, timeScale.SelectedIndex);
        Assert.Equal(2, prefs.SpectroTimeScale);

        prefs.SpectroDataAcqusitionMethod = CySaPanel.SPECTRO_AVERAGE_DATA;
        Assert.True(Field<RadioButton>(prefs, "averageSpectroButton").Checked);
        Assert.Equal(CySaPanel.SPECTRO_AVERAGE_DATA, prefs.SpectroDataAcqusitionMethod);
        prefs.SpectroDataAcqusitionMethod = CySaPanel.SPECTRO_MAX_DATA;
        Assert.True(Field<RadioButton>(prefs, "maxSpectroButton").Checked);
        Assert.Equal(CySaPanel.SPECTRO_MAX_DATA, prefs.SpectroDataAcqusitionMethod);
    }

    [Fact]
    public void EveryShortcutEntryMapsBothWays()
    {
        Preferences prefs = new Preferences();
        ComboBox box = Field<ComboBox>(prefs, "runComboBox");
        // The 150 entries differ from Shortcut names only by spaces and by "Backspace" against
        // "Bksp".
        Assert.Equal(150, box.Items.Count);
        for (int i = 0; i < box.Items.Count; i++)
        {
            box.SelectedIndex = i;
            Shortcut shortcut = prefs.RunShortcut;
            Assert.Equal(box.Items[i].ToString().Replace(" ", "").Replace("Backspace", "Bksp"), shortcut.ToString());
            Assert.Equal(shortcut, prefs.ParseShortcut(shortcut.ToString()));
            box.SelectedIndex = -1;
            prefs.RunShortcut = shortcut;
            Assert.Equal(i, box.SelectedIndex);
        }
        box.SelectedIndex = -1;
        // With no entry selected, the shortcut reads as None.
        Assert.Equal(Shortcut.None, prefs.RunShortcut);
        // A name that is no Shortcut member is rejected with ArgumentException.
        Assert.Throws<ArgumentException>(() => prefs.ParseShortcut("CtrlShiftBksp"));
    }

    [Fact]
    public void ResetToDefaultsGivesTheMenusStartingShortcuts()
    {
        MainForm form = new MainForm();
        Preferences prefs = Field<Preferences>(form, "prefs");
        prefs.RunShortcut = Shortcut.F5;
        prefs.MarkerLeft1Shortcut = Shortcut.None;

        Call(prefs, "resetDefaultsButton_Click", null, EventArgs.Empty);

        Assert.Equal(Field<MenuItem>(form, "runMenuItem").Shortcut, prefs.RunShortcut);
        Assert.Equal(Field<MenuItem>(form, "markerLeftMenuItem").Shortcut, prefs.MarkerLeft1Shortcut);
        Assert.Equal(Field<MenuItem>(form, "spectroViewMenuItem").Shortcut, prefs.SpectroViewShortcut);
        Assert.Equal(Field<MenuItem>(form, "fastForwardMenuItem").Shortcut, prefs.FastForwardRecordingShortcut);
    }

    [Fact]
    public void SavedSchemeLoadsBackIntoDialogAndPanel()
    {
        Preferences prefs = new Preferences();
        // Schemes are saved as "<name>.txt" in ConfigFolder, which must be set before saving or
        // loading.
        prefs.ConfigFolder = folder;
        prefs.SaPanel = new CySaPanel();
        prefs.DataColor = Color.Orange;
        prefs.DataStyle = DashStyle.Custom;
        prefs.DataThickness = 3;
        prefs.DataTransparency = 200;
        prefs.HighMarkStyle = DashStyle.DashDot;
        prefs.MarkerColor = Color.Violet;
        prefs.MarkerThickness = 2;
        prefs.GraphColor = Color.Black;
        Call(prefs, "SaveColorScheme", "Night");

        CySaPanel panel = new CySaPanel();
        Preferences other = new Preferences();
        other.ConfigFolder = folder;
        other.SaPanel = panel;
        // Choosing a scheme loads its file into both the dialog and the panel it is given.
        other.CurrentColorScheme = "Night";

        Assert.Equal("Night", other.CurrentColorScheme);
        Assert.Equal(Color.Orange, other.DataColor);
        Assert.Equal(Color.Orange, panel.DataTraceColor);
        Assert.Equal(DashStyle.Custom, panel.DataStyle);
        Assert.Equal(3f, panel.DataThickness);
        Assert.Equal(200, panel.DataTransparency);
        Assert.Equal(DashStyle.DashDot, panel.HighMarkStyle);
        Assert.Equal(Color.Violet, panel.MarkerColor);
        Assert.Equal(2f, other.MarkerThickness);
        Assert.Equal(Color.Black, panel.GraphBackColor);
    }

    [Fact]
    public void CancelAfterDeletingTheSelectedSchemeKeepsTheGraph()
    {
        Preferences saver = new Preferences();
        saver.ConfigFolder = folder;
        saver.SaPanel = new CySaPanel();
        // Default is saved as well, so another scheme remains once Night is deleted.
        Call(saver, "SaveColorScheme", "Default");
        saver.GraphColor = Color.Black;
        Call(saver, "SaveColorScheme", "Night");

        MainForm form = new MainForm();
        Preferences prefs = Field<Preferences>(form, "prefs");
        prefs.ConfigFolder = folder;
        prefs.CurrentColorScheme = "Night";
        CySaPanel panel = Field<CySaPanel>(form, "currentPanel");
        // Delete's confirmation is answered Yes by one timer; the other presses Delete, then Cancel.
        Timer answer = new Timer();
        answer.Interval = 200;
        answer.Tick += delegate
        {
            Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Confirm Delete");
            if (question != null)
                question.DialogResult = DialogResult.Yes;
        };
        bool deleted = false;
        Timer steps = new Timer();
        steps.Interval = 300;
        steps.Tick += delegate
        {
            // The flag makes Delete happen once. The next tick then cancels the dialog.
            if (deleted)
                prefs.DialogResult = DialogResult.Cancel;
            else if (prefs.Visible)
            {
                deleted = true;
                Call(prefs, "deleteSchemeButton_Click", null, EventArgs.Empty);
            }
        };
        answer.Start();
        steps.Start();

        // The dialog is modal and this call returns only when it closes. Both timers keep running
        // on its message loop, and the steps timer closes it with Cancel.
        Call(form, "prefsMenuItem_Click", null, EventArgs.Empty);
        answer.Stop();
        steps.Stop();

        Assert.False(File.Exists(Path.Combine(folder, "Night.txt")));
        // Cancel leaves the graph black even though the scheme's file is gone.
        Assert.Equal(Color.Black, panel.GraphBackColor);
        Assert.NotEqual("Night", prefs.CurrentColorScheme);
    }

    [Fact]
    public void StatusPassesRunOnTheFormsThreadAndEndWithIt()
    {
        MainForm form = new MainForm();
        // baseDirectory points at the test folder, so the form's files are written there.
        SetField(form, "baseDirectory", folder);
        Label present = Field<Label>(form, "donglePresentLabel");
        bool? offThread = null;
        // With no analyzer, the status thread's first pass hides the analyzer icon.
        present.VisibleChanged += delegate
        {
            if (!present.Visible && offThread == null)
                offThread = form.InvokeRequired;
        };
        form.Show();
        DateTime until = DateTime.Now.AddSeconds(5);
        while (offThread == null && DateTime.Now < until)
            Application.DoEvents();
        form.Close();
        System.Threading.Thread status = Field<System.Threading.Thread>(form, "tStatus");
        until = DateTime.Now.AddSeconds(5);
        // Closing the form must end the status thread. Messages are pumped for up to five seconds
        // while waiting.
        while (status.IsAlive && DateTime.Now < until)
            Application.DoEvents();

        // If the label was never hidden within five seconds, offThread stays null, which counts as
        // a failure.
        Assert.False(offThread ?? true);
        Assert.False(status.IsAlive);
    }

    [Fact]
    public void PlaybackTabLeavesTheLiveCaptureAndItsRecordingAlone()
    {
        string sweeps = Path.Combine(folder, "sweeps.txt");
        File.WriteAllText(sweeps, string.Join(",", Enumerable.Repeat(20, 86)) + "\n");
        Environment.SetEnvironmentVariable("ANALYZER_SWEEPS", sweeps);
        try
        {
            MainForm form = new MainForm();
            CySaPanel live = Field<CySaPanel>(form, "cySaPanel1");
            CreateLogForm logForm = Field<CreateLogForm>(form, "logForm");
            logForm.LogFolder = folder;
            live.Run();
            // Start Recording is pressed in the dialog, and the preview is closed, after any
            // message it shows.
            Timer close = new Timer();
            close.Interval = 300;
            close.Tick += delegate
            {
                if (logForm.Visible)
                    Call(logForm, "startButton_Click", null, EventArgs.Empty);
                // This takes the most recently opened modal form other than the dialog: the
                // preview or a message over it.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != logForm);
                if (top != null)
                    top.DialogResult = DialogResult.Cancel;
            };
            close.Start();
            // This shows the log dialog modally; the timer presses Start Recording in it.
            Call(form, "newLogMenuItem_Click", null, EventArgs.Empty);
            Assert.True(live.LogDataEnabled);

            // A recording opened into its own tab, as OpenLogFile adds it, and paused.
            string recording = Path.Combine(folder, "recording.csv");
            // The smallest recording LoadLogFile accepts: one frequency and one data line.
            File.WriteAllLines(recording, new[] { "Wi-Spy Recording Created,now", "Description,", "", "2400,", "-50," });
            CySaPanel player = new CySaPanel();
            Assert.True(player.LoadLogFile(recording));
            Crownwood.Magic.Controls.TabPage tab = new Crownwood.Magic.Controls.TabPage();
            Crownwood.Magic.Controls.TabControl tabs = Field<Crownwood.Magic.Controls.TabControl>(form, "tabControl1");
            tabs.TabPages.Add(tab);
            tab.Controls.Add(player);
            tabs.SelectedTab = tab;

            Call(form, "printPreviewMenuItem_Click", null, EventArgs.Empty);
            close.Stop();
            // Previewing from the playback tab must neither stop the live panel nor start the
            // paused player.
            Assert.True(live.IsRunning);
            Assert.False(player.IsRunning);

            Call(form, "stopLogMenuItem_Click", null, EventArgs.Empty);
            Assert.False(live.LogDataEnabled);
            live.Stop();
        }
        finally
        {
            Environment.SetEnvironmentVariable("ANALYZER_SWEEPS", null);
        }
    }

    [Fact]
    public void ConfigWrittenAtExitIsReadAtStart()
    {
        MainForm form = new MainForm();
        SetField(form, "baseDirectory", folder);
        Preferences prefs = Field<Preferences>(form, "prefs");
        PropertyInfo[] shortcuts = typeof(Preferences).GetProperties().Where(p => p.PropertyType == typeof(Shortcut)).ToArray();
        // Each of the 22 shortcut properties gets a distinct value, so any two that are swapped
        // show up in the comparison.
        Assert.Equal(22, shortcuts.Length);
        for (int i = 0; i < shortcuts.Length; i++)
            shortcuts[i].SetValue(prefs, Shortcut.CtrlA + i);
        CySaPanel panel = Field<CySaPanel>(form, "currentPanel");
        panel.DataTraceVisible = false;
        panel.MarkerVisible = false;
        panel.HighMarkVisible = true;
        panel.DisplayStyle = CySaPanel.GRID_STYLE_MHZ;
        panel.MarkerFreq = 2450;
        panel.HighMark = -40;
        panel.WifiChannelSelected = 5;
        panel.AutoScaleAverage = false;
        panel.MarkerFollowTrace = CySaPanel.MAX_TRACE;
        panel.SpectroTimeScale = 45;
        panel.SpectroDataAcqusitionMethod = CySaPanel.SPECTRO_AVERAGE_DATA;
        Field<CreateLogForm>(form, "logForm").LogFileName = "Garden";
        Call(form, "SaveConfig");
        string written = File.ReadAllText(Path.Combine(folder, "config.txt"));

        MainForm next = new MainForm();
        SetField(next, "baseDirectory", folder);
        Call(next, "LoadConfig");
        // The first file is deleted so that the second save can only come from what LoadConfig
        // read. Equal text means every setting round-trips.
        File.Delete(Path.Combine(folder, "config.txt"));
        Call(next, "SaveConfig");

        Assert.Equal(written, File.ReadAllText(Path.Combine(folder, "config.txt")));
        Assert.Equal(Shortcut.CtrlA + shortcuts.ToList().FindIndex(p => p.Name == "RunShortcut"), Field<MenuItem>(next, "runMenuItem").Shortcut);
        Assert.Equal(45, Field<CySaPanel>(next, "currentPanel").SpectroTimeScale);
    }

    [Fact]
    public void PrintedPageHasTheTitleAboveTheGraph()
    {
        MainForm form = new MainForm();
        CySaPanel panel = Field<CySaPanel>(form, "currentPanel");
        panel.GraphBackColor = Color.Black;
        Bitmap page = new Bitmap(850, 1100);
        Graphics g = Graphics.FromImage(page);
        g.Clear(Color.White);
        Rectangle margins = new Rectangle(100, 100, 650, 900);

        Call(form, "printDocument1_PrintPage", null, new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 850, 1100), new PageSettings()));

        // The title's line, then the graph scaled to the margin width.
        Assert.Contains(Enumerable.Range(100, 600), x => page.GetPixel(x, 110).ToArgb() != Color.White.ToArgb());
        // The graph starts below one line of 16-point Arial plus 10 pixels. Its height is scaled
        // to the 650-pixel width: bitmap height * 650 / bitmap width.
        int graphTop = 100 + (int)new Font("Arial", 16).GetHeight(g) + 10;
        int graphHeight = panel.GraphBitMap.Height * 650 / panel.GraphBitMap.Width;
        // Just inside the graph's corner is the panel's back color, the middle is the black graph,
        // and just below the graph is white page.
        Assert.Equal(panel.BackColor.ToArgb(), page.GetPixel(102, graphTop + 2).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), page.GetPixel(425, graphTop + graphHeight / 2).ToArgb());
        Assert.Equal(panel.BackColor.ToArgb(), page.GetPixel(425, graphTop + graphHeight - 3).ToArgb());
        Assert.Equal(Color.White.ToArgb(), page.GetPixel(425, graphTop + graphHeight + 3).ToArgb());
    }
}
