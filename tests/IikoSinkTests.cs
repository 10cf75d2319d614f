/*
 * Checks IikoSink output by capturing console text for one event with value 1.5, covering which
 * plugin-log level each Serilog level maps to, the appended exception, and culture-aware number
 * formatting.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(LogEventLevel level, Exception exception = null, string culture = "")
        {
            var output = new StringWriter();
            // PluginLog prints through Console.WriteLine, so the StringWriter receives the sink's
            // line, and Trim drops the trailing newline.
            Console.SetOut(output);
            new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo(culture))
                .CreateLogger().Write(level, exception, "Value {Value}", 1.5);
            return output.ToString().Trim();
        }

        /// <summary>
        /// Debug and Fatal expect WARN too.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Information, "INFO Value 1.5")]
        [InlineData(LogEventLevel.Error, "ERROR Value 1.5")]
        [InlineData(LogEventLevel.Debug, "WARN Value 1.5")]
        [InlineData(LogEventLevel.Warning, "WARN Value 1.5")]
        [InlineData(LogEventLevel.Fatal, "WARN Value 1.5")]
        public void MapsLevel(LogEventLevel level, string expected) => Assert.Equal(expected, Log(level));

        [Fact]
        public void ErrorCarriesException() =>
            Assert.Equal("ERROR Value 1.5 System.Exception: boom", Log(LogEventLevel.Error, new Exception("boom")));

        /// <summary>
        /// de-DE writes 1.5 as 1,5, showing the culture reaches rendering.
        /// </summary>
        [Fact]
        public void RendersWithFormatProvider() => Assert.Equal("INFO Value 1,5", Log(LogEventLevel.Information, culture: "de-DE"));
    }
}
