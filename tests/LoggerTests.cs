/*
 * Checks the logger by reading back the per-app, per-day files it is expected to write under a
 * fixed folder, with lines in call order carrying a timestamp and severity prefix, and the folder
 * recreated after deletion.
 */
using System;
using System.IO;
using MP3Suite.Common.Logging;
using Xunit;

public class LoggerTests
{
    private const string LogDir = @"C:\MP3Suite\logs";

    /// <summary>
    /// The path uses the date at read time, so it must match the day the logger wrote on.
    /// </summary>
    private static string[] Lines(string appName) =>
        File.ReadAllLines(Path.Combine(LogDir, $"{appName}_Log_{DateTime.Now:yyyyMMdd}.txt"));

    [Fact]
    public void EachAppGetsItsOwnLinesInOrder()
    {
        // Random suffixes give fresh file names, so lines from earlier runs can't inflate the
        // counts below.
        var player = "Player" + Guid.NewGuid().ToString("N");
        var tagger = "Tagger" + Guid.NewGuid().ToString("N");

        Logger.Log(player, "started", LogSeverity.Info);
        Logger.Log(tagger, "no tags found", LogSeverity.Warn);
        Logger.Log(player, "stopped", LogSeverity.Warn);

        var playerLines = Lines(player);
        Assert.Equal(2, playerLines.Length);
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[Info\] - started$", playerLines[0]);
        Assert.EndsWith(" [Warn] - stopped", playerLines[1]);
        Assert.EndsWith(" [Warn] - no tags found", Assert.Single(Lines(tagger)));
    }

    [Fact]
    public void DeletedLogFolderIsRecreatedOnNextWrite()
    {
        Logger.Log("Recreate", "before", LogSeverity.Info);
        Directory.Delete(LogDir, true);

        Logger.Log("Recreate", "after", LogSeverity.Error);

        Assert.EndsWith(" [Error] - after", Assert.Single(Lines("Recreate")));
    }
}
