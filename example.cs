/*
 * Logs three messages under one app name, one at each severity level.
 */
#:project src
using MP3Suite.Common.Logging;

Logger.Log("Example", "library loaded", LogSeverity.Info);
Logger.Log("Example", "no tags in track 3", LogSeverity.Warn);
Logger.Log("Example", "could not open track 4", LogSeverity.Error);
