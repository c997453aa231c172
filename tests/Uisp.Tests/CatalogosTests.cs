/*
 * Tests DbContext calls for parameters, failure reports, catalog elements, client lists, one-row
 * deletes and migrations against the MariaDB database. The rows they need are first created
 * through UispServiceControl. xUnit builds a new instance of this class for each test, so every
 * test gets its own local from Entorno.NuevoLocal. Rows from other tests and earlier runs
 * therefore stay out of the per-local lists. Failure reports are sent as XML strings made by
 * ToXElement. Migraciones alone skips the service and writes and reads its table through
 * MySqlConnector.
 */
using System;
using System.Configuration;
using System.Linq;
using MySqlConnector;
using QuavoVio.Model;
using QuavoVio.Serialization;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class CatalogosTests
    {
        private readonly UispServiceControl servicio = new UispServiceControl();
        /// <summary>
        /// A new random local is drawn for each test, because xUnit creates a fresh instance per
        /// test method.
        /// </summary>
        private readonly int local = Entorno.NuevoLocal();

        [Fact]
        public void Parametros()
        {
            // A unique value makes sure the asserts below cannot pass on a value left by an
            // earlier run.
            var valor = Entorno.Unico("Empresa");
            // The third argument is the user, and the test expects it back in Modificadopor.
            DbContext.ParametrosUpdate("NOMBRE_EMPRESA", valor, "admin");

            var parametro = DbContext.ParametrosGetEtiqueta("NOMBRE_EMPRESA");
            Assert.Equal(valor, parametro.Valor);
            Assert.Equal("admin", parametro.Modificadopor);
            Assert.True(parametro.Eseditable);
            Assert.Equal(valor, DbContext.ParametrosGetValue("NOMBRE_EMPRESA"));
            // The same parameter must also appear, with the new value, in the full list.
            Assert.Contains(DbContext.ParametrosGetAll(), p => p.Etiqueta == "NOMBRE_EMPRESA" && p.Valor == valor);
        }

        [Fact]
        public void ReportesDeFallas()
        {
            // Two clients are created so the per-client query can be shown to leave out the other
            // client's report.
            var ana = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Ana Falla", Idlocal = local, Activo = true }, "ana").Newid;
            var beto = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Beto Falla", Idlocal = local, Activo = true }, "ana").Newid;
            // The result is kept because its Newid is the report id used for the update below.
            // Fechareporte is not set here.
            var r = DbContext.ReporteFallaUpsert(new ReporteFalla { Idcliente = ana, Mensajereporte = "Sin señal" }.ToXElement().ToString(), "ana");
            DbContext.ReporteFallaUpsert(new ReporteFalla { Idcliente = beto, Mensajereporte = "Lento" }.ToXElement().ToString(), "ana");

            var reporte = Assert.Single(DbContext.ReporteFallasObtener(ana));
            Assert.Equal("Sin señal", reporte.Mensajereporte);
            // The test never sets Fechareporte, so it expects the date to be filled in when the
            // report is saved.
            Assert.NotNull(reporte.Fechareporte);
            Assert.Equal("Lento", Assert.Single(DbContext.ReporteFallasObtener(beto)).Mensajereporte);
            // The call without arguments returns reports of all clients, so it is narrowed to
            // these two. Comparing the sorted ids with {ana, beto} expects ana, created first, to
            // have the smaller id.
            Assert.Equal(new[] { ana, beto }, DbContext.ReporteFallasObtener().Where(f => f.Idcliente == ana || f.Idcliente == beto).Select(f => f.Idcliente.Value).OrderBy(i => i));

            reporte.Comentariotecnico = "Se cambió el conector";
            // The report read back above is resent with a technician comment, with r.Newid as the
            // id to update.
            DbContext.ReporteFallaUpsert(reporte.ToXElement().ToString(), "tecnico", r.Newid);
            var atendido = DbContext.ReporteFallaGetById(r.Newid);
            Assert.Equal("Se cambió el conector", atendido.Comentariotecnico);
            // The update is expected to keep the original report date rather than reset it.
            Assert.Equal(reporte.Fechareporte, atendido.Fechareporte);
        }

        [Fact]
        public void ElementosDeUnCatalogoEnSuOrden()
        {
            // The test inserts no catalog rows, so this relies on catalog 1 already holding
            // exactly these three names in this order.
            Assert.Equal(new[] { "Antena", "Router", "Sectorial" }, DbContext.TipoCatalogoElementoGet(1).Select(e => e.Nombre));
        }

        [Fact]
        public void ClientesTodosYContratoDelCliente()
        {
            var ana = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Ana", Idlocal = local, Activo = true }, "ana").Newid;
            var baja = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = "Baja", Idlocal = local, Activo = true }, "ana").Newid;
            // Baja is deleted, yet below it is still expected in ClientesTodos.
            servicio.ClienteEliminar(baja, "ana");
            var mac = Entorno.Mac();
            // Idplan 1 relies on a plan with that id already existing.
            var contrato = servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = ana, Idplan = 1, Nomac = mac, Idlocal = local }, "ana").Newid;

            // Since the local is new, only these two clients exist in it. The order expects ids
            // ascending, and a deleted client is still listed.
            Assert.Equal(new[] { ana, baja }, DbContext.ClientesTodos(local).Select(c => c.Idcliente));
            var delCliente = DbContext.ContratoresidencialObtenerIdCliente(ana);
            Assert.Equal(contrato, delCliente.Id);
            Assert.Equal(mac, delCliente.Nomac);
            // A client with no contract is expected to give null, not an empty object.
            Assert.Null(DbContext.ContratoresidencialObtenerIdCliente(baja));
        }

        [Fact]
        public void AccesoPorIdYEliminacionesDeUnaFila()
        {
            var equipo = servicio.GuardarInventario(new InventarioEquipo { Mac = Entorno.Mac(), Tipo = "Sectorial", Idlocal = local }, "ana").Newid;
            var acceso = servicio.GuardarPuntoAcceso(new SectorialAcceso { Idequipo = equipo, Idlocal = local, Usuario = "ubnt", Url = "http://s" }, "ana").Newid;
            // The lookup by id returns a list, which must hold exactly the one access just saved.
            Assert.Equal("ubnt", Assert.Single(DbContext.SectorialAccesoGetByid(acceso)).Usuario);

            Assert.Equal(1, Assert.Single(DbContext.InventarioEquipoEliminar(equipo, "ana")).Exito);
            Assert.Null(DbContext.InventarioEquipoGetById(equipo));
            // A second delete of the same row is expected to report Exito 0, not throw.
            Assert.Equal(0, Assert.Single(DbContext.InventarioEquipoEliminar(equipo, "ana")).Exito);

            // The access name is made unique so no earlier run left the same value.
            var usuario = servicio.GuardarUsuarios(new Usuarios { Nombre = "Temporal", Acceso = Entorno.Unico("temp"), Clave = "x" }, "admin").Newid;
            Assert.Equal(1, Assert.Single(DbContext.UsuariosEliminar(usuario, "admin")).Exito);
            Assert.Null(DbContext.UsuariosObtenerporId(usuario));
            var otraVez = Assert.Single(DbContext.UsuariosEliminar(usuario, "admin"));
            Assert.Equal(0, otraVez.Exito);
            Assert.Equal("No existe el registro", otraVez.Mensaje);
        }

        [Fact]
        public void Migraciones()
        {
            int id;
            // Opens its own connection, using the connection string named "DbContext" in the
            // configuration file.
            using (var conexion = new MySqlConnection(ConfigurationManager.ConnectionStrings["DbContext"].ConnectionString))
            {
                conexion.Open();
                // Inserts a row still pending migration, with Estado 0.
                new MySqlCommand("INSERT INTO Migraciones (MAC, NOMBRECLIENTE, Estado) VALUES ('AA', 'Por migrar', 0)", conexion).ExecuteNonQuery();
                // LAST_INSERT_ID is per connection, so on this same connection it gives the id of
                // the row just inserted.
                id = Convert.ToInt32(new MySqlCommand("SELECT LAST_INSERT_ID()", conexion).ExecuteScalar());
                // The result is not checked. The call only has to run without throwing.
                DbContext.MigracionesObtenerTodos();
                DbContext.MigracioneUpdate(id);
                // Passes only if ExecuteScalar returns a boxed bool true, not the number 1.
                Assert.Equal(true, new MySqlCommand("SELECT Estado FROM Migraciones WHERE Id = " + id, conexion).ExecuteScalar());
            }
        }
    }
}
