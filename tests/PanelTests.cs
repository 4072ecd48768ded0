using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Cypress;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test here and in ProgramTests steers the panel through the process-wide ANALYZER_SWEEPS
/// variable, which is why test parallelization is off for the whole assembly.
/// </summary>
public class PanelTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "panel-tests-" + Guid.NewGuid().ToString("N"));

    public PanelTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        // The variable is cleared before the folder goes, so no later panel reads a sweeps file
        // that no longer exists.
        Environment.SetEnvironmentVariable("ANALYZER_SWEEPS", null);
        Directory.Delete(folder, true);
    }

    // The size the program's real-time panel has; as in the program, the grid is laid out when the
    // size changes.
    internal static CySaPanel Sized(CySaPanel panel)
    {
        panel.Size = new Size(685, 473);
        return panel;
    }

    internal static T Field<T>(object target, string name)
    {
        // A renamed field makes GetField give null, so the test then fails with a
        // NullReferenceException rather than on an assertion.
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    // An analyzer whose every sweep reads floorByte in all bins but bin 42 (2442 MHz), which reads peakByte.
    CySaPanel LivePanel(int floorByte, int peakByte)
    {
        string sweeps = Path.Combine(folder, "sweeps.txt");
        // One line of 86 comma-separated bytes. Bin 0 is 2400 MHz, so bin 42 is 2442 MHz.
        File.WriteAllText(sweeps, string.Join(",", Enumerable.Range(0, 86).Select(b => b == 42 ? peakByte : floorByte)) + "\n");
        Environment.SetEnvironmentVariable("ANALYZER_SWEEPS", sweeps);
        CySaPanel panel = Sized(new CySaPanel());
        panel.IsRealTime = true;
        return panel;
    }

    // A recording as CreateLogFile writes it, one line of 86 values per sweep given as (bin 0, rest).
    CySaPanel Playback(params string[] dataLines)
    {
        string path = Path.Combine(folder, "recording.csv");
        // Four header lines, then the data: the data lines start at index 4.
        File.WriteAllLines(path, new[] { "Wi-Spy Recording Created,1/2/2026 10:00:00", "Description,by hand", "", "2400,2401," }.Concat(dataLines));
        CySaPanel panel = Sized(new CySaPanel());
        Assert.True(panel.LoadLogFile(path));
        return panel;
    }

    static string Line(Func<int, int> value)
    {
        // Every value, the last included, is followed by a comma, as in the frequency line
        // "2400,2401,".
        return string.Concat(Enumerable.Range(0, 86).Select(b => value(b) + ","));
    }

    [Fact]
    public void LiveSweepReachesTheTraces()
    {
        CySaPanel panel = LivePanel(10, 30);
        Assert.True(panel.DevicePresent);

        // A displayed sweep is every third acquisition.
        for (int i = 0; i < 3; i++)
            panel.TakeSweep();

        // Byte 30 is 30 * 0.95 - 61 = -32.5 dBm, less the calibration offset: the floor, byte 10,
        // is -51 dBm, 10 dB above -61, held at 5.
        Assert.Equal(-37, panel.Amplitude(2442));
        Assert.Equal(new Point(2442, -37), panel.Marker);
        // NumReadings counts displayed sweeps, so three acquisitions give 1.
        Assert.Equal(1, panel.NumReadings);
        Assert.Equal(-37, panel.MaxData[42]);
    }

    [Fact]
    public void CalibrationBringsTheNoiseFloorToMinus61()
    {
        // Floor byte 4 is -57 dBm: an offset of 4, under the limit of 5 that the live test reaches.
        CySaPanel panel = LivePanel(4, 30);
        for (int i = 0; i < 3; i++)
            panel.TakeSweep();

        // Byte 30 gives -32.5 - 4 = -36.5, kept as -36, as -37.5 was kept as -37 above. The floor
        // gives -57 - 4 = -61.
        Assert.Equal(-36, panel.Amplitude(2442));
        Assert.Equal(-61, panel.Amplitude(2400));
    }

    [Fact]
    public void AnalyzerWithoutReportsStaysUncalibrated()
    {
        string sweeps = Path.Combine(folder, "empty.txt");
        File.WriteAllText(sweeps, "");
        Environment.SetEnvironmentVariable("ANALYZER_SWEEPS", sweeps);
        CySaPanel panel = new CySaPanel();
        panel.IsRealTime = true;

        panel.TakeSweep();

        // An empty sweeps file means the analyzer sends no report, so no sweep is taken.
        Assert.False(panel.DevicePresent);
        Assert.Equal(0, panel.NumReadings);
    }

    [Fact]
    public void RecordingWritesOneLinePerDisplayedSweep()
    {
        CySaPanel panel = LivePanel(10, 30);
        string path = Path.Combine(folder, "live.csv");
        panel.LogDescription = "kitchen";
        Assert.True(panel.CreateLogFile(path));

        for (int i = 0; i < 6; i++)
            panel.TakeSweep();
        // Six acquisitions make two displayed sweeps, and each adds 210 to the recorded length.
        Assert.Equal(2 * 210, panel.LogFileTimeLength);
        panel.StopLogFile();

        string[] lines = File.ReadAllLines(path);
        Assert.Equal("Description,kitchen", lines[1]);
        Assert.Equal("", lines[2]);
        // Four header lines plus one line for each of the two displayed sweeps.
        Assert.Equal(6, lines.Length);
        // The floor byte 10 is -51 dBm, less the offset of 5, which gives -56.
        string expected = Line(b => b == 42 ? -37 : -56);
        Assert.Equal(expected, lines[4]);
        Assert.Equal(expected, lines[5]);

        // The recording plays back what was recorded.
        CySaPanel player = new CySaPanel();
        Assert.True(player.LoadLogFile(path));
        Assert.Equal("kitchen", player.LogDescription);
        player.TakeSweep();
        Assert.Equal(-37, player.Amplitude(2442));
    }

    [Fact]
    public void PlaybackShowsEachLineInTurn()
    {
        CySaPanel panel = Playback(Line(b => -50), Line(b => b == 0 ? -40 : -50));
        Assert.Equal("1/2/2026 10:00:00", panel.LogTimeStamp);
        Assert.Equal("by hand", panel.LogDescription);
        Assert.Equal(2 * 210, panel.LogFileTimeLength);

        panel.TakeSweep();
        Assert.Equal(-50, panel.Amplitude(2400));
        panel.TakeSweep();
        Assert.Equal(-40, panel.Amplitude(2400));
        // After the last line, the playback position is at the end of the recording.
        Assert.Equal(panel.LogFileTimeLength, panel.CurrentLogFileTime);
    }

    [Fact]
    public void RecordingWithoutDataLinesIsRejected()
    {
        string path = Path.Combine(folder, "empty.csv");
        File.WriteAllLines(path, new[] { "Wi-Spy Recording Created,now", "Description,", "", "2400,2401," });

        Assert.False(new CySaPanel().LoadLogFile(path));
    }

    [Fact]
    public void HistoryKeepsAverageAndMaximumUntilCleared()
    {
        CySaPanel panel = Playback(Line(b => b == 0 ? -50 : -60), Line(b => b == 0 ? -40 : -60));
        panel.TakeSweep();
        panel.TakeSweep();

        Assert.Equal(2, panel.NumReadings);
        // AveData keeps the sum, -50 + -40 = -90. The average trace shows the sum over
        // NumReadings, -90 / 2 = -45.
        Assert.Equal(-90, panel.AveData[0]);
        Assert.Equal(-40, panel.MaxData[0]);
        panel.MarkerFreq = 2400;
        panel.DataTraceVisible = false;
        Assert.Equal(-45, panel.Marker.Y);

        panel.ResetAveTrace();
        panel.ResetMaxTrace();
        Assert.Equal(0, panel.NumReadings);
        // Clearing the maximum sets it to the bottom of the scale, not to 0.
        Assert.Equal(panel.VerticalMin, panel.MaxData[0]);
    }

    [Theory]
    [InlineData(true, -48, 3.5f)]   // averages 2 dB apart: stretched to 7 dB
    [InlineData(false, -48, 1f)]
    [InlineData(true, -40, 1f)]     // averages 10 dB apart: drawn as they are
    public void AutoScaleStretchesANarrowAverageOnly(bool autoScale, int peak, float stretch)
    {
        CySaPanel panel = Playback(Line(b => b == 10 ? peak : -50));
        panel.AutoScaleAverage = autoScale;
        panel.TakeSweep();

        Point[] data = Field<Point[]>(panel, "dataTrace");
        Point[] average = Field<Point[]>(panel, "aveTrace");
        // The pixel gap of the average is the data gap times the stretch, truncated to int. The
        // marker still reports the true dBm.
        Assert.Equal((int)((data[10].Y - data[0].Y) * stretch), average[10].Y - average[0].Y);
        panel.MarkerFreq = 2410;
        panel.DataTraceVisible = false;
        Assert.Equal(peak, panel.Marker.Y);
    }

    [Theory]
    [InlineData(CySaPanel.SPECTRO_MAX_DATA, -40)]
    [InlineData(CySaPanel.SPECTRO_AVERAGE_DATA, -50)]
    public void SpectrogramLineCollectsFiveAcquisitionsThenIsPaintedAtTheBottom(int method, int value)
    {
        CySaPanel panel = Playback(new[] { -50, -40, -45, -55, -60, -30 }.Select(v => Line(b => b == 0 ? v : -61)).ToArray());
        panel.SpectroTimeScale = 5;
        panel.SpectroDataAcqusitionMethod = method;
        for (int i = 0; i < 5; i++)
            panel.TakeSweep();

        Assert.Equal(value, Field<int[,]>(panel, "spectroData")[0, 0]);
        Assert.Equal(1, Field<int>(panel, "currentBitmap"));
        // spectroColor is indexed by dBm + 61, so -61 dBm takes entry 0.
        Color expected = Field<Color[]>(panel, "spectroColor")[value + 61];
        Assert.Equal(expected.ToArgb(), Field<Bitmap[]>(panel, "SpectroBitmap")[0].GetPixel(panel.LeftMargin + 1, 0).ToArgb());

        // The strips are drawn as a ring from currentBitmap, so line 0 is now the bottom one.
        panel.TakeSweep();
        panel.DisplayMode = CySaPanel.SPECTRO_ONLY;
        int bottom = 30 + 119 * Field<int>(panel, "spectroPpY");
        Assert.Equal(expected.ToArgb(), panel.GraphBitMap.GetPixel(panel.LeftMargin + 1, bottom).ToArgb());
        Assert.Equal(-30, Field<int[,]>(panel, "spectroData")[1, 0]);

        // A panel too low for the strips is laid out without them.
        Sized(new CySaPanel()).Size = new Size(685, 150);
    }
}
