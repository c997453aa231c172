/*
 * Implements the service contract by forwarding each operation to DbContext or OperacionModel.
 * Every operation that takes a key, plus SectorialAcceso, wraps its call in try/catch. In that
 * case it logs ex.Message alone through Logger at Error level and returns a fallback: an empty
 * list, an empty ClienteInternet or false. Every other operation returns the delegate's result
 * directly, so its exceptions reach the service caller. MAC activation and suspension share the
 * TipoEstadoMac codes: the list operations fetch hosts for a code, and the EstadoOk operations
 * pass one host's MAC with the same code to DbContext.MacActivarDesactivarOk.
 */
using PlataformaUispModel.Model;
using PlataformaUispModel.Operaciones;
using PlataformaUispModel.StaWireless;
using PlataformaUispModel.Wirless;
using QuavoVio.Model;
using QuavoVio.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UispService
{
    public class UispServiceControl : IUispServiceControl
    {
        public List<Contratoresidencial> ContratoresidencialObtener(string key, int idlocal)
        {
            // Initialized before the try, so a failing call returns this empty list; an empty
            // result can therefore mean either no rows or a logged failure.
            var datos = new List<Contratoresidencial>();
            try
            {
                datos = DbContext.ContratoresidencialObtener(key, idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// A null filtro throws inside the try, so the caller gets a new, empty ClienteInternet
        /// rather than an error.
        /// </summary>
        public ClienteInternet ClientesObtenerPorId(string key, FiltroCliente filtro)
        {
            var datos = new ClienteInternet();
            try
            {
                datos = DbContext.ClienteInternetGetById(filtro.Id);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// Only Nombre and Idlocal of the filter are forwarded; Id is not read here.
        /// </summary>
        public List<ClienteInternet> ClientesObtener(string key, FiltroCliente filtro)
        {
            var datos = new List<ClienteInternet>();
            try
            {
                datos = DbContext.ClienteInternetObtener(filtro.Nombre, filtro.Idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// The result becomes true only after MacActivarDesactivarOk returns without throwing. A
        /// null mac is caught and yields false.
        /// </summary>
        public bool HostActivarEstadoOk(string key, MacData mac)
        {
            bool datos = false;
            try
            {
                DbContext.MacActivarDesactivarOk(mac.Machost, (int)TipoEstadoMac.Activar);
                datos = true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// Same as HostActivarEstadoOk but sends code 2 (Suspender).
        /// </summary>
        public bool HostSuspenderEstadoOk(string key, MacData mac)
        {
            bool datos = false;
            try
            {
                DbContext.MacActivarDesactivarOk(mac.Machost, (int)TipoEstadoMac.Suspender);
                datos = true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        public List<MacData> ListaHostActivar(string key)
        {
            return ListaHost(TipoEstadoMac.Activar);
        }
        public List<MacData> ListaHostSuspender(string key)
        {
            return ListaHost(TipoEstadoMac.Suspender);
        }
        /// <summary>
        /// Shared by both list operations. ToList runs inside the try, so errors raised while
        /// enumerating the rows are also caught. Each row's Mac and Nombrecliente become a
        /// MacData's Machost and NombreCliente.
        /// </summary>
        private static List<MacData> ListaHost(TipoEstadoMac tipo)
        {
            var datos = new List<MacData>();
            try
            {
                datos = DbContext.MacActivarSuspenderObtener((int)tipo).Select(s => new MacData { Machost = s.Mac, NombreCliente = s.Nombrecliente }).ToList();
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// Copies the wireless section's apmac onto the host section before serialization, so the
        /// stored XML carries the access point MAC in both places. A null estado, Host or Wireless
        /// throws here and is reported as false.
        /// </summary>
        public bool ReportarEstado(string key, EstadoSectorial estado, long idlocal)
        {
            var datos = false;
            try
            {
                estado.Host.apmac = estado.Wireless.apmac;
                // The whole EstadoSectorial is turned into an XElement and sent as an XML string,
                // together with idlocal.
                DbContext.ReportarEstadoSectorial(estado.ToXElement().ToString(), idlocal);
                datos = true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// Empty list on failure, following the same pattern as the key-based queries above.
        /// </summary>
        public List<SectorialAcceso> SectorialAcceso(int idlocal)
        {
            var datos = new List<SectorialAcceso>();
            try
            {
                datos = DbContext.SectorialAccesoGetList(idlocal);
            }
            catch (Exception ex)
            {
                Logger.AddLog(LogLevel.Error, ex.Message);
            }
            return datos;
        }
        /// <summary>
        /// No try/catch here or in any operation below, so whatever OperacionModel or DbContext
        /// throws reaches the caller.
        /// </summary>
        public ResultadoOperacion GuardarUsuarios(Usuarios usuarioadd, string usuarioname)
        {
            return OperacionModel.GuardarUsuarios(usuarioadd, usuarioname);
        }
        public List<Usuarios> CargarUsuarios(string nombre)
        {
            return OperacionModel.CargarUsuarios(nombre);
        }
        public Usuarios UsuariosObtenerId(int idusuario)
        {
            return OperacionModel.UsuariosObtenerId(idusuario);
        }
        public ResultadoOperacion UsuariosEliminar(int idusuario, string usuarioname)
        {
            return OperacionModel.UsuariosEliminar(idusuario, usuarioname);
        }
        public ResultadoOperacion GuardarCliente(ClienteInternet cliente, string usuarioname)
        {
            return OperacionModel.GuardarCliente(cliente, usuarioname);
        }
        public List<ClienteInternet> CargarClientes(string nombre, int idlocal)
        {
            return OperacionModel.CargarClientes(nombre, idlocal);
        }
        public ClienteInternet ClienteObtenerId(int idcliente)
        {
            return OperacionModel.ClienteObtenerId(idcliente);
        }
        public ResultadoOperacion ClienteEliminar(int idcliente, string usuarioname)
        {
            return OperacionModel.ClienteEliminar(idcliente, usuarioname);
        }
        public ResultadoOperacion GuardarContratoServicio(Contratoresidencial contrato, string usuarioname)
        {
            return OperacionModel.GuardarContratoServicio(contrato, usuarioname);
        }
        public List<Contratoresidencial> CargarServicio(string cliente, int idlocal)
        {
            return OperacionModel.CargarServicio(cliente, idlocal);
        }
        public ResultadoOperacion ContratoServicioEliminar(int id, string usuarioname)
        {
            return OperacionModel.ContratoServicioEliminar(id, usuarioname);
        }
        public Contratoresidencial ContratoServicioObtenerId(int id)
        {
            return OperacionModel.ContratoServicioObtenerId(id);
        }
        /// <summary>
        /// Goes straight to DbContext, without passing through OperacionModel.
        /// </summary>
        public List<ClienteInternet> ClientesSinContrato(int idlocal)
        {
            return DbContext.ClientesSinContrato(idlocal);
        }
        public List<InventarioEquipo> RoutersLibres(long idlocal)
        {
            return DbContext.InventarioEquipoRouterSinContrato(idlocal);
        }
        public List<InventarioEquipo> EquiposLibres(long idlocal)
        {
            return DbContext.InventarioEquipoObtenerSinContrato(idlocal);
        }
        public List<Estaciones> CargarDispositivos(string mac, string sectorial, int idlocal)
        {
            return OperacionModel.ObtenerTodasEstaciones(mac, idlocal);
        }
        public InventarioEquipo InventarioObtenerId(int id)
        {
            return OperacionModel.InventarioEquipoGetById(id);
        }
        public ResultadoOperacion GuardarInventario(InventarioEquipo equipo, string usuarioname)
        {
            return OperacionModel.InventarioEquipoGuardar(equipo, usuarioname);
        }
        public ResultadoOperacion InventarioEliminar(int id, string usuarioname)
        {
            return OperacionModel.InventarioEliminar(id, usuarioname);
        }
        public List<InventarioEquipo> CargarInventario(long idlocal, string mac)
        {
            return OperacionModel.ObtenerInventarioEquipo(idlocal, mac);
        }
        /// <summary>
        /// Fetches the local's inventory, passing null for the second argument, and keeps only rows
        /// whose Tipo equals "Sectorial". The comparison is ordinal and case-sensitive, so
        /// "sectorial" is excluded.
        /// </summary>
        public List<InventarioEquipo> PuntosAcceso(long idlocal)
        {
            return DbContext.InventarioEquipoObtener(idlocal, null).Where(s => s.Tipo.Equals("Sectorial")).ToList();
        }
        public ResultadoOperacion GuardarPuntoAcceso(SectorialAcceso acceso, string usuarioname)
        {
            return OperacionModel.GuardarPuntoAcceso(acceso, usuarioname);
        }
        public List<SectorialAcceso> CargarPuntosAcceso(int idlocal)
        {
            return OperacionModel.CargarPuntosAcceso(idlocal);
        }
        /// <summary>
        /// Unlike the other delete operations, this one takes no user name and forwards only the
        /// id.
        /// </summary>
        public ResultadoOperacion SectorialAccesodelete(int id)
        {
            return OperacionModel.SectorialAccesodelete(id);
        }
        public List<InventarioEquipo> CargarPuntosDisponibles(long idlocal)
        {
            return OperacionModel.InventarioEquipoObtenerPuntoAcceso(idlocal);
        }
        public List<EstacionesConClienteResult> EstacionesConCliente(long idlocal, string mac)
        {
            return DbContext.EstacionesConCliente(idlocal, mac);
        }
        public List<PlanInternet> PlanInternetObtener(long idlocal)
        {
            return DbContext.PlanInternetObtener();
        }

        /// <summary>
        /// Returns whatever DbContext.UsuarioExiste yields for the given user name and password.
        /// </summary>
        public Usuarios UsuarioExise(string usuario, string clave)
        {
            return DbContext.UsuarioExiste(usuario, clave);
        }
    }
}
