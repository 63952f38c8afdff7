/*
 * Adds a WriteTo.IikoSink(...) extension so a Serilog LoggerConfiguration can register the iiko
 * sink fluently and keep chaining further configuration calls.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    // ReSharper disable once InconsistentNaming
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        { 
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
