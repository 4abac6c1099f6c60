/*
 * Initialises Logging at ERROR into a new temporary directory, then expects an Info entry to be
 * left out and an Error entry to be written with its level and bracketed text.
 */
using System;
using System.IO;
using Xunit;

namespace ZENRIVAN.Terminal.Link.Bridge.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void WritesOnlyEntriesAtOrAboveTheLevel()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "log.txt");
            Logging.Instance.Initalize("ERROR", path);

            Logging.Instance.Info("not written");
            Logging.Instance.Error("written");

            string text = File.ReadAllText(path);
            Assert.DoesNotContain("not written", text);
            Assert.Contains("Client: ERROR", text);
            Assert.Contains("[written]", text);
        }
    }
}
