/*
 * Declares the WCF contract through which callers manage clients, service contracts, equipment
 * inventory, access points, plans and users. It also reports sectorial state and fetches or
 * acknowledges MAC hosts to activate or suspend. Several operations take a key string with a
 * FiltroCliente, MacData or EstadoSectorial payload. UispServiceControl implements every
 * operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using QuavoVio.Model;
using PlataformaUispModel.Model;
using PlataformaUispModel.StaWireless;
using PlataformaUispModel.Wirless;

namespace UispService
{
    /// <summary>
    /// Every member carries OperationContract, so each is exposed as a service operation.
    /// </summary>
    [ServiceContract]
    public interface IUispServiceControl
    {
        [OperationContract]
        List<ClienteInternet> CargarClientes(string nombre, int idlocal);
        [OperationContract]
        List<Estaciones> CargarDispositivos(string mac, string sectorial, int idlocal);
        [OperationContract]
        List<InventarioEquipo> CargarInventario(long idlocal, string mac);
        [OperationContract]
        List<SectorialAcceso> CargarPuntosAcceso(int idlocal);
        [OperationContract]
        List<InventarioEquipo> CargarPuntosDisponibles(long idlocal);
        [OperationContract]
        List<Contratoresidencial> CargarServicio(string cliente, int idlocal);
        [OperationContract]
        List<Usuarios> CargarUsuarios(string nombre);
        /// <summary>
        /// Like every operation with a usuarioname parameter, this returns a ResultadoOperacion,
        /// and the implementation passes the name unchanged to OperacionModel.
        /// </summary>
        [OperationContract]
        ResultadoOperacion ClienteEliminar(int idcliente, string usuarioname);
        [OperationContract]
        ClienteInternet ClienteObtenerId(int idcliente);
        [OperationContract]
        List<ClienteInternet> ClientesSinContrato(int idlocal);
        [OperationContract]
        ResultadoOperacion ContratoServicioEliminar(int id, string usuarioname);
        [OperationContract]
        Contratoresidencial ContratoServicioObtenerId(int id);
        [OperationContract]
        List<InventarioEquipo> EquiposLibres(long idlocal);
        [OperationContract]
        ResultadoOperacion GuardarCliente(ClienteInternet cliente, string usuarioname);
        [OperationContract]
        ResultadoOperacion GuardarContratoServicio(Contratoresidencial contrato, string usuarioname);
        [OperationContract]
        ResultadoOperacion GuardarInventario(InventarioEquipo equipo, string usuarioname);
        [OperationContract]
        ResultadoOperacion GuardarPuntoAcceso(SectorialAcceso acceso, string usuarioname);
        [OperationContract]
        ResultadoOperacion GuardarUsuarios(Usuarios usuarioadd, string usuarioname);
        [OperationContract]
        ResultadoOperacion InventarioEliminar(int id, string usuarioname);
        [OperationContract]
        InventarioEquipo InventarioObtenerId(int id);
        [OperationContract]
        List<InventarioEquipo> PuntosAcceso(long idlocal);
        [OperationContract]
        List<InventarioEquipo> RoutersLibres(long idlocal);
        [OperationContract]
        ResultadoOperacion SectorialAccesodelete(int id);
        [OperationContract]
        List<SectorialAcceso> SectorialAcceso(int idlocal);
        /// <summary>
        /// Returns true only when the state was serialized and stored without an exception;
        /// otherwise the error is logged and false is returned.
        /// </summary>
        [OperationContract]
        bool ReportarEstado(string key, EstadoSectorial estado, long idlocal);
        [OperationContract]
        ResultadoOperacion UsuariosEliminar(int idusuario, string usuarioname);
        [OperationContract]
        Usuarios UsuariosObtenerId(int idusuario);
        [OperationContract]
        List<Contratoresidencial> ContratoresidencialObtener(string key, int idlocal);
        /// <summary>
        /// Reads only filtro.Id; a failed lookup returns an empty ClienteInternet, not null.
        /// </summary>
        [OperationContract]
        ClienteInternet ClientesObtenerPorId(string key, FiltroCliente filtro);
        [OperationContract]
        List<ClienteInternet> ClientesObtener(string key, FiltroCliente filtro);
        /// <summary>
        /// Returns false when the update throws. HostSuspenderEstadoOk behaves the same way with
        /// the suspend code.
        /// </summary>
        [OperationContract]
        bool HostActivarEstadoOk(string key, MacData mac);
        [OperationContract]
        bool HostSuspenderEstadoOk(string key, MacData mac);
        /// <summary>
        /// Each MacData carries a host MAC and client name; the suspend list is built the same way
        /// with code 2.
        /// </summary>
        [OperationContract]
        List<MacData> ListaHostActivar(string key);
        [OperationContract]
        List<MacData> ListaHostSuspender(string key);
        [OperationContract]
        List<EstacionesConClienteResult> EstacionesConCliente(long idlocal, string mac);

        [OperationContract]
        List<PlanInternet> PlanInternetObtener(long idlocal);

        /// <summary>
        /// Passes the user name and password to DbContext.UsuarioExiste and returns its result as
        /// is.
        /// </summary>
        [OperationContract]
        Usuarios UsuarioExise(string usuario, string clave);
    }
}
