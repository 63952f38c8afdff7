/*
 * Checks the IikoSink against the text the host plugin log prints to standard output. HostLog
 * swaps the console writer for a buffer, runs the given writes on a fresh logger, disposes it, and
 * restores the console.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restored in a finally block so a failing write cannot leave later tests printing
                // into this buffer.
                Console.SetOut(original);
            }
            // Line endings are normalized so the expected strings match on Windows and Unix.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void EachLevelReachesItsHostLogMethod()
        {
            var exception = new InvalidOperationException("busy");
            var log = HostLog(null, logger =>
            {
                logger.Information("i");
                logger.Warning("w");
                logger.Debug("d");
                logger.Error("e");
                logger.Error(exception, "x");
            });

            // Debug comes out as WARN, and the exception's text follows its message on the next
            // line.
            Assert.Equal("INFO i\nWARN w\nWARN d\nERROR e\nERROR x\n" + exception + "\n", log);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            // German culture renders the decimal 1.5 with a comma, as 1,5.
            Assert.Equal("INFO 1,5\n", HostLog(new CultureInfo("de-DE"), logger => logger.Information("{Amount}", 1.5m)));
        }
    }
}
