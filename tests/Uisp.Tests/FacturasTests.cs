/*
 * Tests invoicing against the database: invoices are generated for clients with contracts, then
 * one invoice is paid, reported on and deleted. The dashboard counts are checked as well.
 * ClienteConContrato creates a client in this test's local with a contract on the given plan, and
 * returns the client id. The paid amounts, 200 plus a 50 advance, are the source of the 250
 * expected in every total below.
 */
using System;
using System.Linq;
using QuavoVio.Model;
using QuavoVio.Serialization;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class FacturasTests
    {
        private readonly UispServiceControl servicio = new UispServiceControl();
        private readonly int local = Entorno.NuevoLocal();

        private int ClienteConContrato(string nombre, int idplan, string mac)
        {
            var cliente = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = nombre, Idlocal = local, Activo = true }, "ana").Newid;
            servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = cliente, Idplan = idplan, Nomac = mac, Idlocal = local }, "ana");
            return cliente;
        }

        [Fact]
        public void FacturarCobrarYEliminar()
        {
            // Needs at least two plans in the database. Plan order decides which cost each client
            // is expected to be billed.
            var planes = DbContext.PlanInternetObtener().Take(2).ToList();
            var ana = ClienteConContrato("Ana Cobro", planes[0].Idplan, Entorno.Mac());
            var beto = ClienteConContrato("Beto Cobro", planes[1].Idplan, Entorno.Mac());

            DbContext.CrearFacturas();
            // CrearFacturas runs twice, but the test still expects exactly one invoice per client,
            // so a second run must not duplicate.
            DbContext.CrearFacturas();
            var facturas = DbContext.FacturasGet(local);
            Assert.Equal(new[] { ana, beto }, facturas.Select(f => f.Idcliente.Value).OrderBy(i => i));
            // Sorted by client id, the costs must match the plans in order, since ana was created
            // first with planes[0].
            Assert.Equal(planes.Select(p => p.Costo), facturas.OrderBy(f => f.Idcliente).Select(f => f.Costofactura));
            Assert.All(facturas, f => Assert.Null(f.Fechapago));

            var factura = facturas.Single(f => f.Idcliente == ana);
            factura.Cantidadpago = 200m;
            factura.Adelanto = 50m;
            // Method id 2 is expected to be named "Transferencia" in the report checks below.
            factura.Idmetodopago = 2;
            factura.Fechapago = DateTime.Now;
            factura.Estado = "Pagada";
            factura.Nota = "Pago en ventanilla";
            // Sends the changed invoice as XML, with its ID, to update it.
            Assert.Equal(1, DbContext.NoFacturaUpsert(factura.ToXElement().ToString(), "caja", factura.ID).Exito);

            var pagada = DbContext.FacturasGetById(factura.ID);
            Assert.Equal(200m, pagada.Cantidadpago);
            Assert.Equal("Pagada", pagada.Estado);
            Assert.Equal(planes[0].Costo, pagada.Costofactura);
            Assert.Equal("Pagada", Assert.Single(DbContext.FacturasGet(local, ana)).Estado);
            Assert.Equal(2, DbContext.FacturasGet(local).Count);
            var delDia = Assert.Single(DbContext.FacturaPorDia(DateTime.Today), f => f.ID == factura.ID);
            Assert.Equal("Ana Cobro", delDia.Nombrecompleto);
            Assert.Equal("Transferencia", delDia.Metodo);
            // A range from three days ago through today includes today's payment.
            Assert.Contains(DbContext.FacturaPorDia(DateTime.Today.AddDays(-3), DateTime.Today), f => f.ID == factura.ID);
            // A single date three days ago must not include it.
            Assert.DoesNotContain(DbContext.FacturaPorDia(DateTime.Today.AddDays(-3)), f => f.ID == factura.ID);
            var pago = Assert.Single(DbContext.PagosporCliente(ana));
            // Mes is expected as a two-digit month, a slash and a four-digit year.
            Assert.Equal(DateTime.Today.ToString("MM/yyyy"), pago.Mes);
            // Total 250 is Cantidadpago 200 plus Adelanto 50.
            Assert.Equal(250m, pago.Total);
            Assert.Equal("Transferencia", pago.Metodo);

            var tablero = Assert.Single(DbContext.ResporteDashboard(local));
            // Both clients of the new local are counted. The day's and month's sales hold only the
            // one 250 payment.
            Assert.Equal(2, tablero.Noclientes);
            Assert.Equal(2, tablero.Noinstalaciones);
            Assert.Equal(250m, tablero.Ventasdia);
            Assert.Equal(250m, tablero.Ventasmes);

            Assert.Equal(1, Assert.Single(DbContext.NoFacturaEliminar(factura.ID, "caja")).Exito);
            Assert.Null(DbContext.FacturasGetById(factura.ID));
            // Deleting the same invoice again is expected to give Exito 0.
            Assert.Equal(0, Assert.Single(DbContext.NoFacturaEliminar(factura.ID, "caja")).Exito);
            Assert.Equal(new[] { beto }, DbContext.FacturasGet(local).Select(f => f.Idcliente.Value));
        }

        [Fact]
        public void MetodosDePago()
        {
            // Relies on the seeded payment methods including "Efectivo".
            Assert.Contains(DbContext.MetodoPagoGet(), m => m.Metodo == "Efectivo");
        }

        [Fact]
        public void TableroGeneral()
        {
            // Equipment costs of 1000 and 300 are expected to add up to the Inversion of 1300
            // below.
            var cpe = new InventarioEquipo { Mac = Entorno.Mac(), Tipo = "Antena", Costocompra = 1000m, Idlocal = local };
            servicio.GuardarInventario(cpe, "ana");
            servicio.GuardarInventario(new InventarioEquipo { Mac = Entorno.Mac(), Tipo = "Router", Costocompra = 300m, Idlocal = local }, "ana");
            // The contract uses plan 1 and the antenna's MAC, giving one active client and one CPE
            // in use.
            ClienteConContrato("Activo", 1, cpe.Mac);
            var baja = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Baja", Idlocal = local, Activo = true }, "ana").Newid;
            // A second client is deleted so it is counted in Numerobajas and not in
            // Numeroclientes.
            servicio.ClienteEliminar(baja, "ana");

            var tablero = DbContext.DashboardGeneral(local);

            Assert.Equal(1300m, tablero.Inversion);
            Assert.Equal(1, tablero.Numeroclientes);
            Assert.Equal(1, tablero.Numerobajas);
            Assert.Equal(1, tablero.Numerocpe);
        }
    }
}
