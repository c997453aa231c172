/*
 * Tests the sector radio reports and the MAC activation queues of UispServiceControl. Estado and
 * Estacion build a sector report with host data and a list of stations. ReportarEstado stores that
 * report for a local, and the listing calls then read the stations back. Resending a report is
 * expected to update existing stations in place. The activation and suspension queues are not per
 * local, so those checks are narrowed to this test's own MACs.
 */
using System.Linq;
using PlataformaUispModel.StaWireless;
using PlataformaUispModel.Wirless;
using QuavoVio.Model;
using Host = PlataformaUispModel.Wirless.Host;
using Wireless = PlataformaUispModel.Wirless.Wireless;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class RadiosTests
    {
        private readonly UispServiceControl servicio = new UispServiceControl();
        private readonly int local = Entorno.NuevoLocal();

        private static EstadoSectorial Estado(string apmac, string essid, params Sta[] estaciones)
        {
            // The station count is sent as text, equal to the number of stations passed.
            return new EstadoSectorial
            {
                Host = new Host { hostname = "Sector Norte", device_id = "d1", fwversion = "8.7", temperature = "41.5", cpuload = "12" },
                Wireless = new Wireless { essid = essid, apmac = apmac, frequency = "5180", count = estaciones.Length.ToString(), sta = estaciones }
            };
        }

        private static Sta Estacion(string mac, string senal)
        {
            return new Sta { mac = mac, lastip = "10.0.0.2", signal = senal, distance = "1200", remote = new Remote { hostname = "Casa " + mac, platform = "LiteBeam", signal = "-60" } };
        }

        [Fact]
        public void ReporteDeUnSectorialYSusEstaciones()
        {
            var apmac = Entorno.Mac();
            var contratada = Entorno.Mac();
            var libre = Entorno.Mac();
            var cliente = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Inés Soto", Direccion = "Av. 3", Poblado = "Norte", Telefono1 = "5551", Idlocal = local, Activo = true }, "ana").Newid;
            // Only one of the two stations belongs to a contracted client. The other stays without
            // a client.
            servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = cliente, Nomac = contratada, Idlocal = local }, "ana");

            Assert.True(servicio.ReportarEstado("key", Estado(apmac, "Norte 5G", Estacion(contratada, "-61"), Estacion(libre, "-70")), local));

            // With null MAC and null second filter, every station of the local is expected,
            // ordered by MAC. Entorno.Mac gives upper-case hex, so a plain string sort matches.
            var estaciones = servicio.CargarDispositivos(null, null, local);
            Assert.Equal(new[] { contratada, libre }.OrderBy(m => m), estaciones.Select(e => e.Mac));
            Assert.All(estaciones, e => Assert.Equal("Norte 5G", e.Essid));
            Assert.All(estaciones, e => Assert.Equal("Sector Norte", e.Hostname));
            var una = Assert.Single(servicio.CargarDispositivos(libre, null, local));
            Assert.Equal("-70", una.Signal);
            Assert.Equal("Casa " + libre, una.Remotehostname);
            Assert.Equal("-60", una.Signalremote);
            // The distance sent as the text "1200" is expected back as the decimal 1200.
            Assert.Equal(1200m, una.Distance);
            // Only the station whose MAC is on a contract is expected, with that client's name,
            // town and phone.
            var conCliente = Assert.Single(servicio.EstacionesConCliente(local, null));
            Assert.Equal(contratada, conCliente.Mac);
            Assert.Equal("Inés Soto", conCliente.Nombrecompleto);
            Assert.Equal("Norte", conCliente.Poblado);
            Assert.Equal("5551", conCliente.Telefono1);

            // A second report for the same sector with new signal values.
            Assert.True(servicio.ReportarEstado("key", Estado(apmac, "Norte 5G", Estacion(contratada, "-55"), Estacion(libre, "-65")), local));
            var otraVez = servicio.CargarDispositivos(null, null, local);
            Assert.Equal(new[] { "-55", "-65" }, otraVez.OrderBy(e => e.Mac == contratada ? 0 : 1).Select(e => e.Signal));
            // Ids and registration dates must not change, so the second report is expected to
            // update the stations rather than add new rows.
            Assert.Equal(estaciones.Select(e => new { e.Id, e.Fechaalta }), otraVez.Select(e => new { e.Id, e.Fechaalta }));
        }

        [Fact]
        public void ReporteSinWirelessDevuelveFalsoYQuedaEnElLog()
        {
            var antes = Entorno.Log().Length;

            // A report with no Wireless part is expected to return false and write an error to the
            // log.
            Assert.False(servicio.ReportarEstado("key", new EstadoSectorial { Host = new Host { hostname = "Roto" } }, local));

            Assert.Contains("**ERROR**", Entorno.Log().Substring(antes));
        }

        [Fact]
        public void ColaDeActivarYSuspender()
        {
            var conCliente = Entorno.Mac();
            var sinCliente = Entorno.Mac();
            var suspender = Entorno.Mac();
            var cliente = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Raúl Paz", Idlocal = local, Activo = true }, "ana").Newid;
            servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = cliente, Nomac = conCliente, Idlocal = local }, "ana");
            // The test treats a second argument of 1 as the activation queue and 2 as the
            // suspension queue.
            DbContext.MacActivarSuspenderAgregar(conCliente, 1);
            DbContext.MacActivarSuspenderAgregar(sinCliente, 1);
            DbContext.MacActivarSuspenderAgregar(suspender, 2);

            // The queue also holds MACs from other tests and runs, so only this test's MACs are
            // kept. They are expected in insertion order.
            var activar = servicio.ListaHostActivar("key").Where(m => m.Machost == conCliente || m.Machost == sinCliente).ToList();
            // The MAC on a contract gets the client's name. The MAC with no client gets null.
            Assert.Equal(new[] { "Raúl Paz", null }, activar.Select(m => m.NombreCliente));
            Assert.Equal(new[] { suspender }, servicio.ListaHostSuspender("key").Select(m => m.Machost).Intersect(new[] { conCliente, sinCliente, suspender }));

            Assert.True(servicio.HostActivarEstadoOk("key", new MacData { Machost = conCliente }));
            // Once confirmed as activated, a MAC is expected to leave the activation list while
            // the other one stays.
            Assert.Equal(new[] { sinCliente }, servicio.ListaHostActivar("key").Select(m => m.Machost).Intersect(new[] { conCliente, sinCliente }));
            Assert.True(servicio.HostSuspenderEstadoOk("key", new MacData { Machost = suspender }));
            Assert.DoesNotContain(servicio.ListaHostSuspender("key"), m => m.Machost == suspender);
        }
    }
}
