/*
 * Tests the client operations of UispServiceControl: search by name within a local, read, edit and
 * delete, clients without a contract, and the log entry when a missing client is deleted. The
 * Guardar helper saves a client with a fixed town and phone, asserts Exito 1 and returns the new
 * id. Each test draws its own local, so counts such as "2 clients" hold against a database kept
 * between runs.
 */
using System.Linq;
using PlataformaUispModel.Model;
using QuavoVio.Model;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class ClientesTests
    {
        private readonly UispServiceControl servicio = new UispServiceControl();

        private int Guardar(string nombre, int local)
        {
            var r = servicio.GuardarCliente(new ClienteInternet { Nombrecompleto = nombre, Poblado = "Centro", Telefono1 = "555", Idlocal = local, Activo = true }, "ana");
            Assert.Equal(1, r.Exito);
            return r.Newid;
        }

        [Fact]
        public void BuscarPorNombreDentroDelLocal()
        {
            var local = Entorno.NuevoLocal();
            var nombre = Entorno.Unico("Gómez");
            var a = Guardar(nombre + " Ana", local);
            var b = Guardar(nombre + " Beto", local);
            // A client in another local shares the name, to show that the search is limited to the
            // given local.
            var otro = Guardar("Otro " + nombre, Entorno.NuevoLocal());

            Assert.Equal(new[] { a, b }, servicio.CargarClientes(nombre, local).Select(c => c.Idcliente).OrderBy(i => i));
            // Lower-case "beto" is expected to match "… Beto", so the name filter must ignore case
            // and match inside the name.
            Assert.Equal(new[] { b }, servicio.ClientesObtener("key", new FiltroCliente { Nombre = "beto", Idlocal = local }).Select(c => c.Idcliente));
            // An empty name is expected to return every client of the local.
            Assert.Equal(2, servicio.CargarClientes("", local).Count);
            Assert.DoesNotContain(servicio.CargarClientes(nombre, local), c => c.Idcliente == otro);
        }

        [Fact]
        public void ObtenerEditarYEliminar()
        {
            var local = Entorno.NuevoLocal();
            // The accented letter and the ampersand check that such characters are stored and read
            // back unchanged.
            var id = Guardar("Carla Díaz & Hijos", local);

            var cliente = servicio.ClienteObtenerId(id);
            Assert.Equal("Carla Díaz & Hijos", cliente.Nombrecompleto);
            Assert.Equal(local, cliente.Idlocal);
            Assert.True(cliente.Activo);
            cliente.Direccion = "Calle 5";
            // Setting the phone to null checks that an edit can clear a field.
            cliente.Telefono1 = null;
            Assert.Equal(1, servicio.GuardarCliente(cliente, "ana").Exito);

            var editado = servicio.ClientesObtenerPorId("key", new FiltroCliente { Id = id });
            Assert.Equal("Calle 5", editado.Direccion);
            Assert.Null(editado.Telefono1);
            // Editing must not change the registration date.
            Assert.Equal(cliente.Fechaalta, editado.Fechaalta);

            Assert.Equal(1, servicio.ClienteEliminar(id, "ana").Exito);
            Assert.Empty(servicio.CargarClientes("", local));
            // The deleted client vanishes from the list but can still be read by id with Activo
            // false, so deletion only deactivates the row.
            Assert.False(servicio.ClienteObtenerId(id).Activo);
        }

        [Fact]
        public void ClientesSinContrato()
        {
            var local = Entorno.NuevoLocal();
            var conContrato = Guardar("Con contrato", local);
            var sinContrato = Guardar("Sin contrato", local);
            servicio.GuardarContratoServicio(new Contratoresidencial { Idcliente = conContrato, Idlocal = local }, "ana");

            Assert.Equal(new[] { sinContrato }, servicio.ClientesSinContrato(local).Select(c => c.Idcliente));
        }

        [Fact]
        public void EliminarUnClienteQueNoExisteQuedaEnElLog()
        {
            // The log length before the call is stored so only text written afterwards is
            // searched.
            var antes = Entorno.Log().Length;
            // int.MaxValue is used as an id that no client is expected to have.
            var r = servicio.ClienteEliminar(int.MaxValue, "ana");

            Assert.Equal(0, r.Exito);
            Assert.Contains("**ERROR**: Object reference not set to an instance of an object", Entorno.Log().Substring(antes));
        }
    }
}
