/*
 * Tests user and role operations in process, calling UispServiceControl directly and the static
 * DbContext methods rather than going over HTTP. Guardar saves a user with the audit name "admin",
 * asserts success and copies the returned id back so later calls can find the record. Tests find
 * their records by names built with Entorno.Unico or by returned ids rather than by table counts.
 * Lists sent to DbContext are first turned into XML strings with ToXElement.
 */
using System.Collections.Generic;
using System.Linq;
using QuavoVio.Model;
using QuavoVio.Serialization;
using UispService;
using Xunit;

namespace Uisp.Tests
{
    public class UsuariosTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so each test gets its own service
        /// object.
        /// </summary>
        private readonly UispServiceControl servicio = new UispServiceControl();

        private Usuarios Guardar(string nombre, string acceso, string clave)
        {
            // Puesto is fixed here and is read back in GuardarListarEditarYEntrar.
            var usuario = new Usuarios { Nombre = nombre, Acceso = acceso, Clave = clave, Puesto = "Cobranza" };
            var r = servicio.GuardarUsuarios(usuario, "admin");
            Assert.Equal(1, r.Exito);
            // Without this copy Idusuario keeps its default, and the later lookups, edits and
            // deletes would not reach the saved record.
            usuario.Idusuario = r.Newid;
            return usuario;
        }

        [Fact]
        public void GuardarListarEditarYEntrar()
        {
            var nombre = Entorno.Unico("Usuario");
            var eva = Guardar(nombre + " Eva", Entorno.Unico("eva"), "clave1");
            var leo = Guardar(nombre + " Leo", Entorno.Unico("leo"), "clave2");

            // Both users share the prefix nombre, and the expected array fixes the order in which
            // CargarUsuarios must return them: Eva first, then Leo.
            Assert.Equal(new[] { eva.Idusuario, leo.Idusuario }, servicio.CargarUsuarios(nombre).Select(u => u.Idusuario));
            var leido = servicio.UsuariosObtenerId(eva.Idusuario);
            Assert.Equal(eva.Acceso, leido.Acceso);
            Assert.Equal("Cobranza", leido.Puesto);

            // The object read back keeps its Idusuario, so saving it changes the existing user, as
            // the next lookup by the same id confirms.
            leido.Nombre = nombre + " Eva María";
            Assert.Equal(1, servicio.GuardarUsuarios(leido, "admin").Exito);
            Assert.Equal(nombre + " Eva María", servicio.UsuariosObtenerId(eva.Idusuario).Nombre);

            // Entry succeeds only with the matching clave and gives null otherwise.
            Assert.Equal(eva.Idusuario, servicio.UsuarioExise(eva.Acceso, "clave1").Idusuario);
            Assert.Null(servicio.UsuarioExise(eva.Acceso, "otra"));
        }

        [Fact]
        public void NoSeGuardaOtroUsuarioConElMismoAcceso()
        {
            var acceso = Entorno.Unico("repetido");
            Guardar(Entorno.Unico("Primero"), acceso, "clave");

            // The second save is rejected with both the same and a different clave, so the
            // duplicate check depends on Acceso alone.
            foreach (var clave in new[] { "clave", "otra" })
            {
                var r = servicio.GuardarUsuarios(new Usuarios { Nombre = Entorno.Unico("Segundo"), Acceso = acceso, Clave = clave }, "admin");

                Assert.Equal(0, r.Exito);
                Assert.Equal("Ya existe un usuario con el mismo nombre de acceso", r.Mensaje);
            }
        }

        [Fact]
        public void EliminadoNoSeListaNiEntra()
        {
            var nombre = Entorno.Unico("Baja");
            var usuario = Guardar(nombre, Entorno.Unico("baja"), "clave");

            // After deletion, the user is no longer listed and entry with the correct clave
            // returns null.
            Assert.Equal(1, servicio.UsuariosEliminar(usuario.Idusuario, "admin").Exito);

            Assert.Empty(servicio.CargarUsuarios(nombre));
            Assert.Null(servicio.UsuarioExise(usuario.Acceso, "clave"));
        }

        [Fact]
        public void RolesYPermisos()
        {
            var nombre = Entorno.Unico("Rol");
            Assert.Null(DbContext.RolGuardar(false, nombre));
            var rol = Assert.Single(DbContext.RolGetAll(), r => r.Nombre == nombre);
            // The arguments are the new name, order 7, the role id and the audit user, and
            // RolObtenerTodos reads the order back.
            DbContext.RolUpdate(nombre + " cobranza", 7, rol.Id, "admin");
            Assert.Equal(nombre + " cobranza", DbContext.RolGetId(rol.Id).Nombre);
            Assert.Equal(7, Assert.Single(DbContext.RolObtenerTodos(), r => r.Id == rol.Id).Orden);

            var permisos = DbContext.PermisosObtener().Select(p => p.Id).Take(2).ToList();
            Assert.Equal(2, permisos.Count);
            // This first call sets permission 1 and the second sets two other entries. Only the
            // second list is expected afterwards; for example, [1, 2] rather than [1, 1, 2], which
            // shows that each update replaces the role's whole set.
            DbContext.RolPermisosUpdate(new List<RolPermisos> { new RolPermisos { Idrol = rol.Id, Idpermiso = 1 } }.ToXElement().ToString());
            DbContext.RolPermisosUpdate(permisos.Select(p => new RolPermisos { Idrol = rol.Id, Idpermiso = p }).ToList().ToXElement().ToString());
            Assert.Equal(permisos, DbContext.RolPermisosGetAll().Where(p => p.Idrol == rol.Id).Select(p => p.Idpermiso));
            // A filter expression on Idrol must match exactly the two rows just written.
            Assert.Equal(2, DbContext.RolPermisosGet().Select($"Idrol = {rol.Id}").Length);

            var usuario = Guardar(Entorno.Unico("Con rol"), Entorno.Unico("rol"), "clave");
            // After the role is assigned, the user's permissions equal the role's, in the same
            // order.
            DbContext.RolesPermisosUpsert(new List<AdministradorRol> { new AdministradorRol { Idusuario = usuario.Idusuario, Idrol = (int)rol.Id } }.ToXElement().ToString(), "admin");
            Assert.Equal(permisos, DbContext.UsuarioPermisosObtener(usuario.Idusuario));

            // Deleting the role returns null, removes it, and also leaves the user with no
            // permissions.
            Assert.Null(DbContext.RolDelete((int)rol.Id, "admin"));
            Assert.Null(DbContext.RolGetId(rol.Id));
            Assert.Empty(DbContext.UsuarioPermisosObtener(usuario.Idusuario));
        }
    }
}
