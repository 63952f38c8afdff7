/*
 * Sends sample Serilog entries at several levels, one with an exception, through the IikoSink to
 * the host plugin log.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer is offline");
log.Debug("Order {OrderId} opened", 42);
log.Error("Payment failed");
log.Error(new InvalidOperationException("Terminal is busy"), "Payment failed");
