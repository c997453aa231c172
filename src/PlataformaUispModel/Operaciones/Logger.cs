/*
 * Sends application messages to log4net. AddLog converts a LogLevel to a log4net Level, builds a
 * LoggingEvent with any extra key/value pairs as event properties, and passes it to one static
 * logger. The nested appender turns an event into an XML "data" element holding exception details
 * or the formatted message, serialized properties, the current user name and, when available, the
 * request URL.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.Xml;
using System.Xml.Linq;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Util;
using QuavoVio.Serialization;

namespace PlataformaUispModel.Operaciones {
    public static class Logger {
        /// <summary>
        /// Builds the event by hand so that arbitrary properties can be attached. The event is
        /// logged under the name "Logger", with typeof(Logger) as the stack boundary for caller
        /// location.
        /// </summary>
        public static void AddLog(LogLevel level, string message, Exception ex = null, Dictionary<string, object> extra = null) {
            var log4netLevel = ToLog4NetLevel(level);

            var log4netLoggingEvent = new LoggingEvent(
                typeof(Logger),
                Log.Logger.Repository,
                "Logger",
                log4netLevel,
                message,
                ex);

            // A null extra adds nothing; a key already in Properties is overwritten by the extra
            // value.
            if (extra != null) {
                foreach (var item in extra) {
                    log4netLoggingEvent.Properties[item.Key] = item.Value;
                }
            }

            Log.Logger.Log(log4netLoggingEvent);
        }

        /// <summary>
        /// Maps one-to-one, with Warning becoming log4net's Warn. A value outside the five members,
        /// such as (LogLevel)7, throws ArgumentOutOfRangeException, so AddLog fails before anything
        /// is logged.
        /// </summary>
        private static Level ToLog4NetLevel(LogLevel level) {
            switch (level) {
                case LogLevel.Debug:
                    return Level.Debug;
                case LogLevel.Info:
                    return Level.Info;
                case LogLevel.Warning:
                    return Level.Warn;
                case LogLevel.Error:
                    return Level.Error;
                case LogLevel.Fatal:
                    return Level.Fatal;
                default:
                    throw new ArgumentOutOfRangeException(nameof(level), level, null);
            }
        }

        /// <summary>
        /// Created once by the static initializer and shared by every AddLog call; its Logger
        /// supplies both the event's repository and the Log method.
        /// </summary>
        private static ILog Log {
            get;
        } = LogManager.GetLogger(typeof(Logger));

        private sealed class TableAppender : AppenderSkeleton {
            /// <summary>
            /// No layout is demanded from configuration; FormatMessage falls back to the rendered
            /// message when Layout is null.
            /// </summary>
            protected override bool RequiresLayout {
                get {
                    return false;
                }
            }

            /// <summary>
            /// The event's ExceptionObject, when present, is serialized together with the message.
            /// When only the message object is itself an Exception, that exception is serialized
            /// alone, without a message element.
            /// </summary>
            protected override void Append(LoggingEvent loggingEvent) {
                var data = new XElement("data");

                try {
                    if (loggingEvent.ExceptionObject != null) {
                        data.Add(SerializeException(loggingEvent.ExceptionObject));
                        data.Add(new XElement("message", FormatMessage(loggingEvent)));
                    }
                    else {
                        var exception = loggingEvent.MessageObject as Exception;
                        if (exception != null) {
                            data.Add(SerializeException(exception));
                        }
                        else {
                            data.Add(new XElement("message", FormatMessage(loggingEvent)));
                        }
                    }

                    if (loggingEvent.Properties.Count > 0) {
                        data.Add(SerializeProperties(loggingEvent));
                    }

                    var context = System.Web.HttpContext.Current;
                    // Uses the web identity name when an HttpContext, user and identity all exist;
                    // otherwise it uses the process account name.
                    data.Add(new XElement("username", context?.User?.Identity?.Name ?? Environment.UserName));

                    string url = null;
                    // Reading the request URL can throw outside a request. The error is ignored,
                    // url stays null and no url element is added.
                    try {
                        url = context?.Request.Url.ToString();
                    }
                    catch {
                        // ignored
                    }

                    if (!string.IsNullOrWhiteSpace(url)) {
                        data.Add(new XElement("url", url));
                    }
                }
                catch (Exception exception) {
                    // Any failure while building the element goes to log4net's internal LogLog
                    // output instead of leaving Append.
                    LogLog.Error(typeof(TableAppender), "[" + Name + "] " + exception.Message, exception);
                }
            }

            /// <summary>
            /// Recurses down InnerException, so a chain of three exceptions nests as exception,
            /// innerException, innerException.
            /// </summary>
            private static XElement SerializeException(Exception ex, string elementName = "exception") {
                var xml = new XElement(elementName);
                xml.Add(new[] {
                    new XElement("message", ex.Message),
                    new XElement("source", ex.Source),
                    new XElement("targetSite", ex.TargetSite),
                    new XElement("stack", ex.StackTrace),
                    new XElement("hresult", ex.HResult)
                });

                if (!string.IsNullOrWhiteSpace(ex.HelpLink)) {
                    xml.Add(new XElement("helplink", ex.HelpLink));
                }

                if (ex.Data.Count > 0) {
                    // Keys go through XmlConvert.EncodeName because arbitrary key text may not be
                    // a valid element name; for example, "a b" becomes "a_x0020_b".
                    xml.Add(new XElement("data", ex.Data.Keys.Cast<object>().Select(d => new XElement(XmlConvert.EncodeName(d.ToString()), ex.Data[d]))));
                }

                if (ex.InnerException != null) {
                    xml.Add(SerializeException(ex.InnerException, "innerException"));
                }

                return xml;
            }

            private static XElement SerializeProperties(LoggingEvent loggingEvent) {
                var xml = new XElement("properties");
                foreach (var key in loggingEvent.Properties.GetKeys()) {
                    try {
                        // Each key is added as text, followed by its ToXml form. If ToXml throws,
                        // the raw value is added instead, so one failing property does not stop
                        // the rest.
                        xml.Add(new object[] { key, loggingEvent.Properties[key].ToXml() });
                    }
                    catch {
                        xml.Add(new object[] { key, loggingEvent.Properties[key] });
                    }
                }

                return xml;
            }

            private string FormatMessage(LoggingEvent loggingEvent) {
                if (Layout == null) {
                    return loggingEvent.RenderedMessage;
                }
                using (var writer = new StringWriter()) {
                    Layout.Format(writer, loggingEvent);
                    return writer.ToString();
                }
            }
        }
    }
}
