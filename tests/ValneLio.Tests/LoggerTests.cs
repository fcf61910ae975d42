/*
 * Checks that console and file targets added through Logger receive only events whose level lies
 * between the target's minimum and maximum, each rendered with its own layout. Each test captures
 * output, logs at levels below, inside and above the range, flushes, and reads the result. Targets
 * and static settings are undone in finally blocks because Logger and LogManager.Configuration are
 * shared by every test in the process.
 */
using System;
using System.IO;
using NLog;
using ValneLio.Logging;
using Xunit;
using Logger = ValneLio.Logging.Logger;

namespace ValneLio.Tests
{
    /// <summary>
    /// xUnit runs classes of one collection one at a time, so the shared logging configuration is
    /// never changed by two tests at once.
    /// </summary>
    [Collection("Logger")]
    public class LoggerTests
    {
        [Fact]
        public void ConsoleTargetWritesEntriesOfItsLevelRangeInItsLayout()
        {
            // The original writer is kept so finally can restore it; otherwise later console
            // output would keep going into this StringWriter.
            var console = Console.Out;
            var written = new StringWriter();
            Console.SetOut(written);
            // With the range Warn to Error, Info falls below and Fatal above, so only the Warn
            // call should produce a line.
            Logger.AddColoredConsoleTarget("console-range", LogLevel.Warn, LogLevel.Error, "${level}:${message}");
            try
            {
                Logger.Info("quiet");
                Logger.Warn("careful");
                Logger.Fatal("loud");
                Logger.Flush();
            }
            finally
            {
                LogManager.Configuration.RemoveTarget("console-range");
                Console.SetOut(console);
            }

            Assert.Equal("Warn:careful" + Environment.NewLine, written.ToString());
        }

        [Fact]
        public void FileTargetWritesEntriesOfItsLevelRangeInItsLayout()
        {
            // A host shows the context columns in a file by rendering them from the event.
            LogManager.Setup().SetupExtensions(extensions => extensions.RegisterLayoutRenderer("valnelio-user", logEvent => (logEvent as ElranexLogEventInfo)?.UserName));
            // A fresh temp folder keeps earlier runs' files out of the line count; finally deletes
            // it recursively.
            var folder = Directory.CreateTempSubdirectory("valnelio-log");
            var file = Path.Combine(folder.FullName, "trace.txt");
            // The user column is expected to read "ann" for the entries logged directly.
            Logger.Func_UserName = logEvent => "ann";
            Logger.SetName("Shop");
            Logger.AddFileTarget("file-range", LogLevel.Info, LogLevel.Error, "${level:uppercase=true}|${logger}|${valnelio-user}|${message}|${exception:format=Message}", file, Path.Combine(folder.FullName, "trace.{#}.txt"));
            try
            {
                Logger.Debug("below the range");
                Logger.Info("order created");
                Logger.Error("order failed", new InvalidOperationException("boom"));
                Logger.Fatal("above the range");
                // The test expects Swallow to log the caught exception at Error, with an empty
                // user column and the exception's message at the end.
                Logger.Swallow(() => throw new TimeoutException("swallowed"));
                Logger.Flush();
                LogManager.Configuration.RemoveTarget("file-range");

                var lines = File.ReadAllLines(file);
                // Debug and Fatal are outside Info to Error, leaving the Info entry, the Error
                // entry and the swallowed exception.
                Assert.Equal(3, lines.Length);
                Assert.Equal("INFO|Shop|ann|order created|", lines[0]);
                Assert.Equal("ERROR|Shop|ann|order failed|boom", lines[1]);
                Assert.StartsWith("ERROR|Shop||", lines[2]);
                Assert.EndsWith("|swallowed", lines[2]);
            }
            finally
            {
                LogManager.Configuration.RemoveTarget("file-range");
                // Resetting the user function and name keeps this test's values out of later tests
                // in the collection.
                Logger.Func_UserName = logEvent => "";
                Logger.SetName("Default Logger");
                folder.Delete(true);
            }
        }
    }
}
