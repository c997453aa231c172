/*
 * Renders a log4net logging event as a readable report: a title line, a list of exception, request
 * or user, host and event-property details, an optional stack-trace block and a separator. Format
 * drives the whole output and takes every piece of markup from the virtual prefix and postfix
 * properties; the defaults give Markdown-like text, and subclasses override them to change the
 * markup. Encode escapes values only when ContentType is "text/html", so overriding ContentType
 * alone switches HTML escaping on. Any failure while writing is reported to log4net's internal log
 * instead of reaching the caller.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.Text;
using log4net.Core;
using log4net.Layout;
using log4net.Util;

namespace PlataformaUispModel.Operaciones {
    public class ExceptionLayout : ILayout {
        public virtual string ContentType {
            get {
                return "text/plain";
            }
        }

        // ReSharper disable once VirtualMemberNeverOverridden.Global
        public virtual string Footer {
            get {
                return string.Empty;
            }
        }

        // ReSharper disable once VirtualMemberNeverOverridden.Global
        public virtual string Header {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// False tells log4net that this layout writes the exception itself, so appenders should
        /// not append it again.
        /// </summary>
        public bool IgnoresException {
            get {
                return false;
            }
        }

        protected virtual string DataPostfix {
            get {
                return string.Empty;
            }
        }

        protected virtual string DataPrefix {
            get {
                return string.Empty;
            }
        }

        protected virtual string ListItemPostfix {
            get {
                return string.Empty;
            }
        }

        protected virtual string ListItemPrefix {
            get {
                return "* ";
            }
        }

        protected virtual string Separator {
            get {
                // Ends in a newline, and Format uses WriteLine, so the default separator is
                // followed by a blank line.
                return "---" + Environment.NewLine;
            }
        }

        protected virtual string StackPostfix {
            get {
                return "```";
            }
        }

        protected virtual string StackPrefix {
            get {
                return "```";
            }
        }

        protected virtual string TitlePostfix {
            get {
                return string.Empty;
            }
        }

        protected virtual string TitlePrefix {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Null arguments are checked before the try block, so they throw to the caller; any other
        /// error is caught below.
        /// </summary>
        public virtual void Format(TextWriter writer, LoggingEvent loggingEvent) {
            if (writer == null) {
                throw new ArgumentNullException(nameof(writer));
            }
            if (loggingEvent == null) {
                throw new ArgumentNullException(nameof(loggingEvent));
            }

            try {
                var exception = loggingEvent.ExceptionObject;
                // The "**" around the level is literal text and not a property, so every subclass
                // writes it, including the HTML one.
                writer.WriteLine($"{TitlePrefix}{loggingEvent.TimeStamp:yyyy-MM-dd HH:mm:ss} - **{loggingEvent.Level}**: {Encode(loggingEvent.RenderedMessage)}{TitlePostfix}");
                // With the default empty DataPrefix this writes an empty line between the title
                // and the list.
                writer.WriteLine(DataPrefix);

                if (exception != null) {
                    writer.WriteLine($"{ListItemPrefix}exception-type: {Encode(exception.GetType().FullName)}{ListItemPostfix}");
                    writer.WriteLine($"{ListItemPrefix}exception-message: {Encode(exception.Message)}{ListItemPostfix}");
                }

                // When there is no current HTTP context, such as on a background thread or outside
                // ASP.NET, the branch below reports the process's Windows identity instead.
                var context = System.Web.HttpContext.Current;
                if (context != null) {
                    // Reading Request or its properties can throw. The error message is then
                    // written as a list item, so the host, properties and stack trace still
                    // follow.
                    try {
                        var request = context.Request;
                        if (request.IsAuthenticated) {
                            // The null-conditional chain makes a missing user or identity print as
                            // an empty name rather than throwing.
                            writer.WriteLine($"{ListItemPrefix}username: {Encode(context.User?.Identity?.Name)}{ListItemPostfix}");
                        }

                        writer.WriteLine($"{ListItemPrefix}user-host-address: {Encode(request.UserHostAddress)}{ListItemPostfix}");
                        writer.WriteLine($"{ListItemPrefix}user-host-name: {Encode(request.UserHostName)}{ListItemPostfix}");
                        writer.WriteLine($"{ListItemPrefix}url: {Encode(request.Url?.ToString())}{ListItemPostfix}");
                        writer.WriteLine($"{ListItemPrefix}user-agent: {Encode(request.UserAgent)}{ListItemPostfix}");
                    }
                    catch (Exception ex) {
                        writer.WriteLine($"{ListItemPrefix}{Encode(ex.Message)}{ListItemPostfix}");
                    }
                }
                else {
                    writer.WriteLine($"{ListItemPrefix}username: {Encode(WindowsIdentity.GetCurrent().Name)}{ListItemPostfix}");
                }

                writer.WriteLine($"{ListItemPrefix}host: {Encode(Environment.MachineName)}{ListItemPostfix}");

                // Each event property becomes one item, with its value turned into text by
                // FormatProperty.
                foreach (var key in loggingEvent.Properties.GetKeys()) {
                    writer.WriteLine($"{ListItemPrefix}{Encode(key)}: {Encode(FormatProperty(loggingEvent.Properties[key]))}{ListItemPostfix}");
                }

                // The stack block is written only when the outer exception has a non-blank stack
                // trace. If that trace is blank, inner-exception stacks are left out too.
                if (exception != null && !string.IsNullOrWhiteSpace(exception.StackTrace)) {
                    writer.WriteLine($"{ListItemPrefix}stack-trace:");
                    writer.WriteLine(StackPrefix);
                    // Inner stacks are collected first in a buffer and then encoded as one block,
                    // so they come before the outer stack, innermost first.
                    using (var innerStack = new StringWriter()) {
                        WriteInnerExceptionStack(innerStack, exception.InnerException);
                        writer.Write(Encode(innerStack.ToString()));
                    }
                    writer.WriteLine(Encode(exception.StackTrace));
                    writer.WriteLine(StackPostfix);
                    // Closes the "stack-trace:" item opened above, which was written without its
                    // postfix.
                    writer.WriteLine(ListItemPostfix);
                }

                writer.WriteLine(DataPostfix);
                writer.WriteLine(Separator);
            }
            catch (Exception exception) {
                // Swallowing the error here keeps a failing layout from breaking the logging call.
                // Output already written stays partial.
                LogLog.Error(typeof(ExceptionLayout), "[ExceptionLayout] " + exception.Message, exception);
            }
        }

        /// <summary>
        /// For example, "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;" under text/html and passes
        /// unchanged under any other ContentType.
        /// </summary>
        private string Encode(string value) {
            return ContentType == "text/html" ? WebUtility.HtmlEncode(value) : value;
        }

        /// <summary>
        /// A null value gives "(null)", primitives and strings give their plain text, and a
        /// DateTime uses the round-trip "o" format. Any other type is serialized as JSON, and if
        /// that throws, ToString is used instead.
        /// </summary>
        private static string FormatProperty(object property) {
            if (property == null) {
                return "(null)";
            }

            var type = property.GetType();
            if (type.IsPrimitive) {
                return property.ToString();
            }
            if (type == typeof(string)) {
                return (string)property;
            }
            if (type == typeof(DateTime)) {
                return ((DateTime)property).ToString("o");
            }

            try {
                using (var stream = new MemoryStream()) {
                    // UseSimpleDictionaryFormat writes dictionaries as plain JSON objects such as
                    // {"a":1} rather than as arrays of key/value pairs.
                    new DataContractJsonSerializer(
                        property.GetType(),
                        new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true })
                        .WriteObject(stream, property);
                    return Encoding.UTF8.GetString(stream.ToArray());
                }
            }
            catch {
                return property.ToString();
            }
        }

        /// <summary>
        /// Recurses before writing, so the deepest exception comes out first. For a chain A→B→C
        /// called with B, C's stack is written and then B's. An exception with a blank stack trace
        /// writes nothing, but its inner exceptions are still visited.
        /// </summary>
        private static void WriteInnerExceptionStack(TextWriter writer, Exception exception) {
            if (exception != null) {
                WriteInnerExceptionStack(writer, exception.InnerException);
                if (!string.IsNullOrWhiteSpace(exception.StackTrace)) {
                    writer.WriteLine(exception.StackTrace);
                    writer.WriteLine("  --- end of: " + exception.GetType().FullName + " - " + exception.Message);
                    writer.WriteLine("");
                }
            }
        }
    }
}
