/*
 * Formats one error event with ExceptionLayout and with HtmlExceptionLayout, and checks for the
 * expected pieces of text. The messages contain < and > so the HTML layout's encoding can be
 * checked.
 */
using System;
using System.IO;
using log4net.Core;
using PlataformaUispModel.Operaciones;
using Xunit;

namespace Uisp.Tests
{
    public class LogTests
    {
        private static string Formatear(ExceptionLayout layout)
        {
            Exception error;
            // The exception is thrown and caught so it carries a stack trace. The trace names
            // Formatear, which is checked below.
            try { throw new InvalidOperationException("falla <x>"); }
            catch (Exception ex) { error = ex; }
            var evento = new LoggingEvent(typeof(LogTests), null, "Logger", Level.Error, "no se guardo <y>", error);
            using (var escritor = new StringWriter())
            {
                layout.Format(escritor, evento);
                return escritor.ToString();
            }
        }

        [Fact]
        public void ExceptionLayoutEscribeLaExcepcionYSuPila()
        {
            var texto = Formatear(new ExceptionLayout());

            Assert.Contains("**ERROR**: no se guardo <y>", texto);
            Assert.Contains("* exception-type: System.InvalidOperationException", texto);
            Assert.Contains("* exception-message: falla <x>", texto);
            // Expects the stack trace to be written inside a ``` block.
            Assert.Contains("```" + Environment.NewLine, texto);
            Assert.Contains("Formatear", texto);
        }

        [Fact]
        public void HtmlExceptionLayoutUsaEtiquetasYCodificaElTexto()
        {
            var texto = Formatear(new HtmlExceptionLayout());

            Assert.Equal("text/html", new HtmlExceptionLayout().ContentType);
            Assert.Contains("<h1>", texto);
            // The angle brackets of the message must come out encoded as &lt; and &gt;.
            Assert.Contains("**ERROR**: no se guardo &lt;y&gt;</h1>", texto);
            Assert.Contains("<li>exception-message: falla &lt;x&gt;</li>", texto);
            Assert.Contains("<pre>", texto);
            Assert.Contains("<hr />", texto);
        }
    }
}
