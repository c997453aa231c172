/*
 * Tests equipment inventory, residential contracts and access points through UispServiceControl,
 * all inside a local drawn for each test. The Equipo helper saves a piece of equipment of a given
 * type and stores the returned id on the object. The tests then check which equipment each listing
 * calls free, how contracts and accesses join client, plan and equipment data, and how deletes
 * free equipment again.
 */
using System;
using System.Linq;
using QuavoVio.Model;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class ContratosInventarioTests
    {
        private readonly UispServiceControl servicio = new UispServiceControl();
        private readonly int local = Entorno.NuevoLocal();

        private InventarioEquipo Equipo(string tipo, string marca = "Ubiquiti")
        {
            // The type is saved with a trailing space. The read-back below expects "Antena"
            // without it.
            var equipo = new InventarioEquipo { Mac = Entorno.Mac(), Tipo = tipo + " ", Marca = marca, Modelo = "M5", Costocompra = 1200.50m, Fechacompra = new DateTime(2026, 3, 1), Idlocal = local };
            var r = servicio.GuardarInventario(equipo, "ana");
            Assert.Equal(1, r.Exito);
            // The new id is copied onto the object so tests can compare ids and MACs with what the
            // listings return.
            equipo.Id = r.Newid;
            return equipo;
        }

        [Fact]
        public void InventarioYEquiposLibres()
        {
            var cpe = Equipo("Antena");
            var router = Equipo("Router");
            var sectorial = Equipo("Sectorial");

            // A null MAC lists every piece of equipment of the local, expected in insertion order.
            Assert.Equal(new[] { cpe.Id, router.Id, sectorial.Id }, servicio.CargarInventario(local, null).Select(e => e.Id));
            // A MAC given as the filter is expected to return only the matching piece of
            // equipment.
            Assert.Equal(new[] { router.Id }, servicio.CargarInventario(local, router.Mac).Select(e => e.Id));
            var leido = servicio.InventarioObtenerId(cpe.Id);
            Assert.Equal("Antena", leido.Tipo);
            Assert.Equal(1200.50m, leido.Costocompra);
            Assert.Equal(new DateTime(2026, 3, 1), leido.Fechacompra);
            // Usuarioalta comes from the user argument of GuardarInventario.
            Assert.Equal("ana", leido.Usuarioalta);
            Assert.True(leido.Activo);
            // Each free list is expected to pick by type: the antenna for EquiposLibres, the
            // router for RoutersLibres, and the sectorial for both access point lists.
            Assert.Equal(new[] { cpe.Id }, servicio.EquiposLibres(local).Select(e => e.Id));
            Assert.Equal(new[] { router.Id }, servicio.RoutersLibres(local).Select(e => e.Id));
            Assert.Equal(new[] { sectorial.Id }, servicio.PuntosAcceso(local).Select(e => e.Id));
            Assert.Equal(new[] { sectorial.Id }, servicio.CargarPuntosDisponibles(local).Select(e => e.Id));

            Assert.Equal(1, servicio.InventarioEliminar(router.Id, "ana").Exito);
            Assert.DoesNotContain(servicio.CargarInventario(local, null), e => e.Id == router.Id);
        }

        [Fact]
        public void ContratoConEquipoRouterYPlan()
        {
            var cpe = Equipo("Antena");
            var router = Equipo("Router");
            var cliente = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Dora Luna", Idlocal = local, Activo = true }, "ana").Newid;
            // Takes the first plan returned for the local. Its name and cost are expected to show
            // up on the contract listing.
            var plan = servicio.PlanInternetObtener(local).First();

            var r = servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = cliente, Idplan = plan.Idplan, Nomac = cpe.Mac, Nomacrouter = router.Mac, Fechacontrato = new DateTime(2026, 4, 2), Idlocal = local }, "ana");
            Assert.Equal(1, r.Exito);

            // Both listing calls must give the same single contract. Lower-case "luna" is expected
            // to match "Dora Luna", and an empty filter to match everything.
            foreach (var lista in new[] { servicio.CargarServicio("luna", local), servicio.ContratoresidencialObtener("", local) })
            {
                var contrato = Assert.Single(lista);
                Assert.Equal(r.Newid, contrato.Id);
                Assert.Equal("Dora Luna", contrato.Nombrecompleto);
                Assert.Equal(cpe.Mac, contrato.Equipo);
                Assert.Equal(router.Mac, contrato.Router);
                Assert.Equal(plan.Nombre, contrato.Plan);
                Assert.Equal(plan.Costo, contrato.Costo);
            }
            var leido = servicio.ContratoServicioObtenerId(r.Newid);
            Assert.Equal(new DateTime(2026, 4, 2), leido.Fechacontrato);
            Assert.True(leido.Activo);
            // Once the antenna and the router are on a contract, neither is expected to be listed
            // as free.
            Assert.Empty(servicio.EquiposLibres(local));
            Assert.Empty(servicio.RoutersLibres(local));

            Assert.Equal(1, servicio.ContratoServicioEliminar(r.Newid, "ana").Exito);
            Assert.Empty(servicio.CargarServicio("", local));
            // After the contract is deleted, exactly one free device is expected again. Only the
            // antenna ever counted as free equipment.
            Assert.Single(servicio.EquiposLibres(local));
        }

        [Fact]
        public void AccesoDeUnPuntoDeAcceso()
        {
            var sectorial = Equipo("Sectorial", "Mikrotik");
            var r = servicio.GuardarPuntoAcceso(new SectorialAcceso { Idequipo = sectorial.Id, Idlocal = local, Usuario = "admin", Clave = "secreta", Url = "http://sector1", Nombrewifi = "Sector 1" }, "ana");
            Assert.Equal(1, r.Exito);

            // Both access point listings must give the one access, with the MAC and brand taken
            // from the sectorial equipment.
            foreach (var lista in new[] { servicio.CargarPuntosAcceso(local), servicio.SectorialAcceso(local) })
            {
                var acceso = Assert.Single(lista);
                Assert.Equal("admin", acceso.Usuario);
                Assert.Equal(sectorial.Mac, acceso.Mac);
                Assert.Equal("Mikrotik", acceso.Marca);
            }
            // A sectorial that has an access is expected to leave the available list.
            Assert.Empty(servicio.CargarPuntosDisponibles(local));

            Assert.Equal(1, servicio.SectorialAccesodelete(r.Newid).Exito);
            Assert.Empty(servicio.CargarPuntosAcceso(local));
            // Deleting the same access again is expected to give Exito 0 and the "No existe el
            // registro" message.
            var otraVez = servicio.SectorialAccesodelete(r.Newid);
            Assert.Equal(0, otraVez.Exito);
            Assert.Equal("No existe el registro", otraVez.Mensaje);
        }
    }
}
