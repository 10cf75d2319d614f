/*
 * Configures a Debug-level Serilog logger writing to IikoSink, then logs sample events at four
 * levels.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
// The :l format renders these strings without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Checking open orders");
logger.Warning("Printer {Printer} is offline", "Kitchen");
logger.Error(new InvalidOperationException("Order is closed"), "Could not add item to order {Order}", 42);
