/*
 * Opens the UispServiceControl service once for this test class and calls it with hand-built SOAP
 * 1.1 envelopes posted over HTTP through WebClient. Each test checks the raw response text, so
 * assertions depend on the exact element names and namespace prefixes the serializer writes. No
 * test closes the host, so it stays open for the rest of the run.
 */
using System.Net;
using System.ServiceModel;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    // El servicio abierto como lo abre Program.Main, desde App.config, y llamado por SOAP sobre HTTP.
    public class ServicioTests
    {
        /// <summary>
        /// Static so every test in the class shares one listener and the port is bound only once.
        /// </summary>
        private static readonly ServiceHost host = new ServiceHost(typeof(UispServiceControl));

        /// <summary>
        /// The static constructor runs before the class is first used, so the host is already
        /// listening when any test calls Soap.
        /// </summary>
        static ServicioTests()
        {
            host.Open();
        }

        /// <summary>
        /// The operation name sets both the SOAPAction header and the wrapper element. The wrapper
        /// declares the q prefix, so callers can qualify data-contract members as q:Campo while
        /// plain parameters stay in the default namespace.
        /// </summary>
        private static string Soap(string operacion, string cuerpo)
        {
            using (var cliente = new WebClient())
            {
                cliente.Headers["Content-Type"] = "text/xml; charset=utf-8";
                cliente.Headers["SOAPAction"] = "\"http://tempuri.org/IUispServiceControl/" + operacion + "\"";
                // A non-success status such as a fault's 500 makes UploadString throw WebException
                // rather than return the body.
                return cliente.UploadString("http://localhost:8733/UispService/",
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operacion +
                    " xmlns=\"http://tempuri.org/\" xmlns:q=\"http://www.quavovio.com/Uisp\">" + cuerpo + "</" + operacion + "></s:Body></s:Envelope>");
            }
        }

        [Fact]
        public void GuardarYCargarPorHttp()
        {
            var local = Entorno.NuevoLocal();
            var nombre = Entorno.Unico("Http");
            // The d4p1 prefix in the expected text is chosen by the serializer on the response
            // side, so a change in how the result is serialized breaks this match.
            Assert.Contains("<d4p1:Exito>1</d4p1:Exito>", Soap("GuardarCliente",
                "<cliente><q:Idcliente>0</q:Idcliente><q:Nombrecompleto>" + nombre + "</q:Nombrecompleto><q:Activo>true</q:Activo>" +
                "<q:Fechaalta>2026-01-01T00:00:00</q:Fechaalta><q:Idlocal>" + local + "</q:Idlocal></cliente><usuarioname>ana</usuarioname>"));

            Assert.Contains("<d4p1:Nombrecompleto>" + nombre + "</d4p1:Nombrecompleto>",
                Soap("CargarClientes", "<nombre></nombre><idlocal>" + local + "</idlocal>"));
        }

        [Fact]
        public void GuardarInventarioSinTipoEsUnFaultYElServicioSigue()
        {
            // The equipo element carries no type member, and the fault arrives as HTTP 500 with
            // the response attached to the exception.
            var error = Assert.Throws<WebException>(() => Soap("GuardarInventario",
                "<equipo><q:Id>0</q:Id><q:Mac>AA</q:Mac><q:Fechacompra>2026-01-01T00:00:00</q:Fechacompra><q:Activo>true</q:Activo></equipo>"));
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)error.Response).StatusCode);

            // A second call after the fault shows the host still answers requests.
            Assert.Contains("<PlanInternetObtenerResult", Soap("PlanInternetObtener", "<idlocal>1</idlocal>"));
        }
    }
}
