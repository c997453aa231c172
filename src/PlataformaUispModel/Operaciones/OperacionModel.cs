/*
 * Static operations that forward each request to a DbContext call, which handles the client,
 * contract, access point, inventory, station and user records. Records sent for saving are turned
 * into XML text with ToXElement. Most methods catch any exception, log its message through Logger
 * and return a default: an empty list, null, a blank object or a new ResultadoOperacion.
 * GuardarContratoServicio and InventarioEquipoGuardar have no catch. Deleting a client, contract,
 * inventory item or user rereads the record, clears Activo and upserts it again under its own key.
 */
using QuavoVio.Model;
using QuavoVio.Serialization;
using System;
using System.Collections.Generic;


namespace PlataformaUispModel.Operaciones
{
    public static class OperacionModel
    {

        public static ResultadoOperacion SectorialAccesodelete(int id)
        {
            ResultadoOperacion resultado = new ResultadoOperacion();

            try
            {
                // Indexing [0] throws when the call returns an empty list; the catch below logs it
                // and the caller gets the new ResultadoOperacion unchanged.
                var eliminado = DbContext.SectorialAccesodelete(id, null)[0];
                resultado.Exito = eliminado.Exito;
                resultado.Mensaje = eliminado.Mensaje;
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, and the caller receives the default result with no
                // other sign that an exception occurred.
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;


        }


        public static List<InventarioEquipo> InventarioEquipoObtenerPuntoAcceso(long idlocal)
        {
            // Starting with an empty list means a failed query yields zero items instead of null.
            var resultado = new List<InventarioEquipo>();
            try
            {
                resultado = DbContext.InventarioEquipoObtenerPuntoAcceso(idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static List<SectorialAcceso> CargarPuntosAcceso(int idlocal)
        {
            var resultado = new List<SectorialAcceso>();
            try
            {
                resultado = DbContext.SectorialAccesoGetList(idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;


        }

        public static ResultadoOperacion GuardarPuntoAcceso(SectorialAcceso acceso , string usuario)
        {
            var resultado = new ResultadoOperacion();
            try
            {
                // A zero Id sends a null key to the upsert, and any other Id is passed through;
                // for example, Id 0 gives null and Id 15 gives 15.
                int? id = acceso.Id != 0 ? acceso.Id : (int?)null;
                resultado = DbContext.SectorialAccesoUpsert(acceso.ToXElement().ToString() ,usuario,id);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;


        }


        public static Usuarios UsuarioObtenerporclave(string nombre , string clave)
        {
            // On an exception the result stays null, so callers must treat null as either no
            // matching user or a failure.
            Usuarios resultado = null;
            try
            {
                resultado = DbContext.UsuarioExiste(nombre,clave);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }


        public static List<ClienteInternet> CargarClientes(string nombre,int idlocal)
        {
            // Unlike most list loaders here, this one starts at null, so a failed query returns
            // null rather than an empty list.
            List<ClienteInternet> resultado = null;
            try
            {
                resultado = DbContext.ClienteInternetObtener(nombre ,idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;

        }
        public static List<Contratoresidencial> CargarServicio(string cliente , int idlocal)
        {

            // A null cliente becomes an empty string, so the DbContext call never receives null
            // for this filter.
            cliente = string.IsNullOrEmpty(cliente) ? "" : cliente;
            List<Contratoresidencial> resultado = new List<Contratoresidencial>();
            try
            {
                resultado = DbContext.ContratoresidencialObtener(cliente ,idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static ResultadoOperacion ClienteEliminar(int idcliente, string nombreusuario)
        {
            var resultado = new ResultadoOperacion();
            try
            {
                // ClienteObtenerId catches its own errors and may return null; the next line then
                // throws NullReferenceException, which is caught below, leaving resultado
                // unchanged.
                var cliente = ClienteObtenerId(idcliente);
                cliente.Activo = false;
                // The full record is sent again with Activo false and its existing Idcliente as
                // the key, so this method marks the client inactive.
                resultado = DbContext.ClienteInternetUpsert(cliente.ToXElement().ToString(), nombreusuario,cliente.Idcliente);

            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;

        }

        public static ClienteInternet ClienteObtenerId(int idcliente)
        {
            ClienteInternet resultado = null;
            try
            {
                resultado = DbContext.ClienteInternetGetById(idcliente);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static ResultadoOperacion ContratoServicioEliminar(int id, string name)
        {
            var resultado = new ResultadoOperacion();
            try
            {
                // This follows the same soft-delete steps as ClienteEliminar, and a null from
                // ContratoServicioObtenerId ends in a caught NullReferenceException.
                var contrato = ContratoServicioObtenerId(id);
                contrato.Activo = false;
                resultado = DbContext.ContratoresidencialUpsert(contrato.ToXElement().ToString(), name ,contrato.Id );
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static Contratoresidencial ContratoServicioObtenerId(int id)
        {

            Contratoresidencial resultado = null;
            try
            {
                resultado = DbContext.ContratoresidencialObtenerPorId(id);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static ResultadoOperacion GuardarCliente(ClienteInternet cliente , string usuario) {

            var resultado = new ResultadoOperacion();
            try
            {
                int? id = cliente.Idcliente != 0 ? cliente.Idcliente : (int?)null;
                resultado = DbContext.ClienteInternetUpsert(cliente.ToXElement().ToString(), usuario ,id);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;

        }

        /// <summary>
        /// There is no catch here, so serialization or DbContext exceptions reach the caller, and a
        /// null contrato throws before anything is sent.
        /// </summary>
        public static ResultadoOperacion GuardarContratoServicio(Contratoresidencial contrato , string name) {
            int? id = contrato.Id != 0 ? contrato.Id : (int?)null;
            // Activo is forced to true on every save, so a contract previously marked inactive is
            // sent back as active.
            contrato.Activo = true;
            return DbContext.ContratoresidencialUpsert(contrato.ToXElement().ToString(), name,id);


        }
        public static ResultadoOperacion InventarioEliminar(int id ,string username)
        {
            var resultado = new ResultadoOperacion();
            try
            {

                // This reads directly from DbContext rather than through InventarioEquipoGetById,
                // so a null entity throws on the next line and is caught here.
                var entity = DbContext.InventarioEquipoGetById(id);
                entity.Activo = false;
                resultado =  DbContext.InventarioEquipoUpsert(entity.ToXElement().ToString(),username , entity.Id);

            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }

            return resultado;

        }

        public static InventarioEquipo InventarioEquipoGetById(int id)
        {

            InventarioEquipo resultado = null;
            try
            {
                resultado = DbContext.InventarioEquipoGetById(id);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;


        }

        public static ResultadoOperacion InventarioEquipoGuardar(InventarioEquipo equipo , string usuario)
        {

            int? id = equipo.Id != 0 ? equipo.Id : (int?)null;
            // Tipo is trimmed before serializing, for example " AP " becomes "AP". A null Tipo
            // throws, and with no catch that exception reaches the caller.
            equipo.Tipo = equipo.Tipo.Trim();
            equipo.Activo = true;
            var resultado = DbContext.InventarioEquipoUpsert(equipo.ToXElement().ToString(), usuario , id);

            return resultado;
        }

        public static List<InventarioEquipo> ObtenerInventarioEquipo(long idlocal, string mac)
        {
            List<InventarioEquipo> resultado = new List<InventarioEquipo>();
            try
            {
                resultado = DbContext.InventarioEquipoObtener(idlocal, mac);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        /// <summary>
        /// idhostsectorial defaults to null. The DbContext call takes idlocal, idhostsectorial and
        /// mac in that order, unlike this signature.
        /// </summary>
        public static List<Estaciones> ObtenerTodasEstaciones(string mac, int idlocal , int? idhostsectorial = null)
        {
            List<Estaciones> resultado = new List<Estaciones>();
            try
            {
                resultado = DbContext.EstacionesObtener(idlocal,idhostsectorial , mac);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);

            }
            return resultado;
        }

        public static ResultadoOperacion GuardarUsuarios(Usuarios usuarios , string name)
        {
            var resultado = new ResultadoOperacion();
            try
            {
              
                int? id = usuarios.Idusuario != 0 ? usuarios.Idusuario : (int?)null;
                // Activo is set before the duplicate check, so the object passed in stays marked
                // active even when the save is refused.
                usuarios.Activo = true;
                // Takes the first user from UsuariosObtener() whose Acceso matches ignoring case,
                // so "Admin" matches "admin".
                var existente = DbContext.UsuariosObtener().Find(u => string.Equals(u.Acceso, usuarios.Acceso, StringComparison.OrdinalIgnoreCase));
                // Saving is allowed when no user has that Acceso or the match is this same user.
                // For example, if user 3 has "admin", editing user 3 passes, but a new user with
                // Id 0 and "ADMIN" is refused.
                var permitido = existente is null || existente.Idusuario == usuarios.Idusuario;
                if (permitido)
                    resultado = DbContext.UsuariosUpsert(usuarios.ToXElement().ToString(),name,id);
                else
                {
                    // A refusal reports Exito 0 and a message, and the upsert is never called.
                    resultado.Exito = 0;
                    resultado.Mensaje = "Ya existe un usuario con el mismo nombre de acceso";

                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return resultado;

        }

        public static Usuarios UsuariosObtenerId(int idusuario)
        {
            // Starting from a blank Usuarios means an exception yields an empty object rather than
            // null, but a null from the DbContext call is still returned.
            var resultado = new Usuarios();
            try
            {
                resultado = DbContext.UsuariosObtenerporId(idusuario);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return resultado;
        }

        public static ResultadoOperacion UsuariosEliminar(int idusuario ,string name)
        {
            var resultado = new ResultadoOperacion();
            try
            {
                // The user is reloaded, marked inactive and upserted under its own Idusuario; a
                // null lookup ends in a caught exception.
                var usuarios = DbContext.UsuariosObtenerporId(idusuario);
                usuarios.Activo = false;
                resultado = DbContext.UsuariosUpsert(usuarios.ToXElement().ToString(),name,usuarios.Idusuario);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return resultado;

        }

        public static List<Usuarios> CargarUsuarios(string nombre)
        {
            var resultado = new List<Usuarios>();
            try
            {
                resultado = DbContext.UsuariosObtener(nombre);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return resultado;
        }
    }
}
