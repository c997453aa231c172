namespace QuavoVio.Model
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class DbContext : QuavoVio.Data.SqlContext
    {
        public DbContext() : base(System.Configuration.ConfigurationManager.ConnectionStrings["DbContext"].ConnectionString)
        { }

        #region RolPermisosGet
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::System.Data.DataTable RolPermisosGet(int? timeout = null)
        {
            return new DbContext().ExecuteDataTable("RolPermisosGet", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ParametrosGetEtiqueta
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Parametros ParametrosGetEtiqueta(string etiqueta, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ETIQUETA", System.Data.SqlDbType.VarChar) { Value = etiqueta }};
            return db.ExecuteEntity< global::QuavoVio.Model.Parametros>("ParametrosGetEtiqueta", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region InventarioEquipoObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.InventarioEquipo> InventarioEquipoObtener(long idlocal,string mac = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@MAC", System.Data.SqlDbType.NVarChar) { Value = mac },
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.InventarioEquipo>("InventarioEquipoObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ClienteInternetUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion ClienteInternetUpsert(string clienteinternetxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@ClienteInternetXML", System.Data.SqlDbType.Xml) { Value = clienteinternetxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("ClienteInternetUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ParametrosGetAll
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Parametros> ParametrosGetAll(string idpais = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDPAIS", System.Data.SqlDbType.VarChar) { Value = idpais }};
            return db.ExecuteTable<global::QuavoVio.Model.Parametros>("ParametrosGetAll", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ClienteInternetObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.ClienteInternet> ClienteInternetObtener(string nombre,long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@nombre", System.Data.SqlDbType.NVarChar) { Value = nombre },
            new global::System.Data.SqlClient.SqlParameter("@idlocal", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.ClienteInternet>("ClienteInternetObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region InventarioEquipoGetById
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.InventarioEquipo InventarioEquipoGetById(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.InventarioEquipo>("InventarioEquipoGetById", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ClienteInternetGetById
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ClienteInternet ClienteInternetGetById(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.ClienteInternet>("ClienteInternetGetById", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ParametrosGetValue
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static string ParametrosGetValue(string label, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@LABEL", System.Data.SqlDbType.VarChar) { Value = label }};
            return db.ExecuteScalar< global::System.String>("ParametrosGetValue", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region InventarioEquipoObtenerPuntoAcceso
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.InventarioEquipo> InventarioEquipoObtenerPuntoAcceso(long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.InventarioEquipo>("InventarioEquipoObtenerPuntoAcceso", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ParametrosUpdate
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void ParametrosUpdate(string etiqueta, string valor, string username, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ETIQUETA", System.Data.SqlDbType.VarChar) { Value = etiqueta },
            new global::System.Data.SqlClient.SqlParameter("@VALOR", System.Data.SqlDbType.NVarChar) { Value = valor },
            new global::System.Data.SqlClient.SqlParameter("@USERNAME", System.Data.SqlDbType.VarChar) { Value = username }};
            db.ExecuteNonQuery("ParametrosUpdate", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region ClientesSinContrato
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.ClienteInternet> ClientesSinContrato(int idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.ClienteInternet>("ClientesSinContrato", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ContratoresidencialObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Contratoresidencial> ContratoresidencialObtener(string cliente, int idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@CLIENTE", System.Data.SqlDbType.NVarChar) { Value = cliente },
            new global::System.Data.SqlClient.SqlParameter("@Idlocal", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.Contratoresidencial>("ContratoresidencialObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ClientesTodos
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.ClienteInternet> ClientesTodos(int idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.ClienteInternet>("ClientesTodos", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region PermisosObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Permisos> PermisosObtener(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.Permisos>("PermisosObtener", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region InventarioEquipoObtenerSinContrato
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.InventarioEquipo> InventarioEquipoObtenerSinContrato(long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.InventarioEquipo>("InventarioEquipoObtenerSinContrato", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ContratoresidencialObtenerPorId
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Contratoresidencial ContratoresidencialObtenerPorId(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.Contratoresidencial>("ContratoresidencialObtenerPorId", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ContratoresidencialUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion ContratoresidencialUpsert(string contratoresidencialxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@ContratoresidencialXML", System.Data.SqlDbType.Xml) { Value = contratoresidencialxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("ContratoresidencialUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region InventarioEquipoRouterSinContrato
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.InventarioEquipo> InventarioEquipoRouterSinContrato(long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.InventarioEquipo>("InventarioEquipoRouterSinContrato", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region PlanInternetObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.PlanInternet> PlanInternetObtener(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.PlanInternet>("PlanInternetObtener", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region InventarioEquipoUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion InventarioEquipoUpsert(string inventarioequipoxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@InventarioEquipoXML", System.Data.SqlDbType.Xml) { Value = inventarioequipoxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("InventarioEquipoUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ContratoresidencialObtenerIdCliente
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Contratoresidencial ContratoresidencialObtenerIdCliente(long idcliente, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDCLIENTE", System.Data.SqlDbType.BigInt) { Value = idcliente }};
            return db.ExecuteEntity< global::QuavoVio.Model.Contratoresidencial>("ContratoresidencialObtenerIdCliente", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region RolObtenerTodos
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.RolObtenerTodosResult> RolObtenerTodos(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.RolObtenerTodosResult>("RolObtenerTodos", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region RolUpdate
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.OperationResult RolUpdate(string nombre, int orden, long id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@NOMBRE", System.Data.SqlDbType.NVarChar) { Value = nombre },
            new global::System.Data.SqlClient.SqlParameter("@ORDEN", System.Data.SqlDbType.Int) { Value = orden },
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.VarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.OperationResult>("RolUpdate", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region RolPermisosGetAll
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.RolPermisosGetAllResult> RolPermisosGetAll(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.RolPermisosGetAllResult>("RolPermisosGetAll", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region RolPermisosUpdate
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.OperationResult RolPermisosUpdate(string rolepermisos, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ROLEPERMISOS", System.Data.SqlDbType.Xml) { Value = rolepermisos }};
            return db.ExecuteEntity< global::QuavoVio.Model.OperationResult>("RolPermisosUpdate", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ReportarEstadoSectorial
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void ReportarEstadoSectorial(string estadosectorial, long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ESTADOSECTORIAL", System.Data.SqlDbType.Xml) { Value = estadosectorial },
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            db.ExecuteNonQuery("ReportarEstadoSectorial", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region ReporteFallaGetById
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ReporteFalla ReporteFallaGetById(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.ReporteFalla>("ReporteFallaGetById", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region ReporteFallasObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.ReporteFalla> ReporteFallasObtener(int? idcliente = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@idcliente", System.Data.SqlDbType.Int) { Value = idcliente }};
            return db.ExecuteTable<global::QuavoVio.Model.ReporteFalla>("ReporteFallasObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region ReporteFallaUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion ReporteFallaUpsert(string reportefallaxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@ReporteFallaXML", System.Data.SqlDbType.Xml) { Value = reportefallaxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("ReporteFallaUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region RolGetId
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Rol RolGetId(long id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.BigInt) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.Rol>("RolGetId", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region RolGuardar
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.OperationResult RolGuardar(bool esadmin, string nombre, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ESADMIN", System.Data.SqlDbType.Bit) { Value = esadmin },
            new global::System.Data.SqlClient.SqlParameter("@NOMBRE", System.Data.SqlDbType.NVarChar) { Value = nombre }};
            return db.ExecuteEntity< global::QuavoVio.Model.OperationResult>("RolGuardar", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region UsuarioExiste
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Usuarios UsuarioExiste(string usuario, string clave, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario },
            new global::System.Data.SqlClient.SqlParameter("@CLAVE", System.Data.SqlDbType.NVarChar) { Value = clave }};
            return db.ExecuteEntity< global::QuavoVio.Model.Usuarios>("UsuarioExiste", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region UsuarioPermisosObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::System.Collections.Generic.List<long> UsuarioPermisosObtener(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteList< long>("UsuarioPermisosObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region InventarioEquipoEliminar
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.InventarioEquipoEliminarResult> InventarioEquipoEliminar(int id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteTable<global::QuavoVio.Model.InventarioEquipoEliminarResult>("InventarioEquipoEliminar", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region MacActivarSuspenderObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.MacActivarSuspender> MacActivarSuspenderObtener(int tipo, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@TIPO", System.Data.SqlDbType.Int) { Value = tipo }};
            return db.ExecuteTable<global::QuavoVio.Model.MacActivarSuspender>("MacActivarSuspenderObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region MacActivarSuspenderAgregar
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void MacActivarSuspenderAgregar(string mac, int tipo, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@MAC", System.Data.SqlDbType.NVarChar) { Value = mac },
            new global::System.Data.SqlClient.SqlParameter("@TIPO", System.Data.SqlDbType.Int) { Value = tipo }};
            db.ExecuteNonQuery("MacActivarSuspenderAgregar", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region ResporteDashboard
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.ResporteDashboardResult> ResporteDashboard(int? idlocal = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDlocal", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.ResporteDashboardResult>("ResporteDashboard", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region MetodoPagoGet
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.MetodoPago> MetodoPagoGet(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.MetodoPago>("MetodoPagoGet", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region RolDelete
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.OperationResult RolDelete(int id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.OperationResult>("RolDelete", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region MigracionesObtenerTodos
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void MigracionesObtenerTodos(int? timeout = null)
        {
            new DbContext().ExecuteNonQuery("MigracionesObtenerTodos", null, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region FacturaPorDia
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.FacturaPorDiaResult> FacturaPorDia(DateTime fecha, DateTime? fechafin = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@FECHA", System.Data.SqlDbType.Date) { Value = fecha },
            new global::System.Data.SqlClient.SqlParameter("@FECHAFIN", System.Data.SqlDbType.Date) { Value = fechafin }};
            return db.ExecuteTable<global::QuavoVio.Model.FacturaPorDiaResult>("FacturaPorDia", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region FacturasGet
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.NoFactura> FacturasGet(int idlocal, int? idcliente = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@idlocal", System.Data.SqlDbType.Int) { Value = idlocal },
            new global::System.Data.SqlClient.SqlParameter("@IDCLIENTE", System.Data.SqlDbType.Int) { Value = idcliente }};
            return db.ExecuteTable<global::QuavoVio.Model.NoFactura>("FacturasGet", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region CrearFacturas
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void CrearFacturas(int? timeout = null)
        {
            new DbContext().ExecuteNonQuery("CrearFacturas", null, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region FacturasGetById
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.NoFactura FacturasGetById(int idfactura, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDFACTURA", System.Data.SqlDbType.Int) { Value = idfactura }};
            return db.ExecuteEntity< global::QuavoVio.Model.NoFactura>("FacturasGetById", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region DashboardGeneral
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.DashboardEntidad DashboardGeneral(int idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@idlocal", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteEntity< global::QuavoVio.Model.DashboardEntidad>("DashboardGeneral", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region SectorialAccesoGetByid
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.SectorialAccesoGetByidResult> SectorialAccesoGetByid(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteTable<global::QuavoVio.Model.SectorialAccesoGetByidResult>("SectorialAccesoGetByid", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region SectorialAccesoGetList
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.SectorialAcceso> SectorialAccesoGetList(long idlocal, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@idlocal", System.Data.SqlDbType.BigInt) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.SectorialAcceso>("SectorialAccesoGetList", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region SectorialAccesoUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion SectorialAccesoUpsert(string sectorialaccesoxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@SectorialAccesoXML", System.Data.SqlDbType.Xml) { Value = sectorialaccesoxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("SectorialAccesoUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region UsuariosEliminar
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.UsuariosEliminarResult> UsuariosEliminar(int id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteTable<global::QuavoVio.Model.UsuariosEliminarResult>("UsuariosEliminar", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region UsuariosObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Usuarios> UsuariosObtener(string nombre = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@NOMBRE", System.Data.SqlDbType.NVarChar) { Value = nombre }};
            return db.ExecuteTable<global::QuavoVio.Model.Usuarios>("UsuariosObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region MacActivarDesactivarOk
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void MacActivarDesactivarOk(string mac, int tipo, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@MAC", System.Data.SqlDbType.NVarChar) { Value = mac },
            new global::System.Data.SqlClient.SqlParameter("@TIPO", System.Data.SqlDbType.Int) { Value = tipo }};
            db.ExecuteNonQuery("MacActivarDesactivarOk", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region UsuariosObtenerporId
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.Usuarios UsuariosObtenerporId(int id, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) { Value = id }};
            return db.ExecuteEntity< global::QuavoVio.Model.Usuarios>("UsuariosObtenerporId", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region UsuariosUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion UsuariosUpsert(string usuariosxml, string usuario, int? idusuario = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Idusuario", System.Data.SqlDbType.Int) { Value = idusuario },
            new global::System.Data.SqlClient.SqlParameter("@UsuariosXML", System.Data.SqlDbType.Xml) { Value = usuariosxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("UsuariosUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion

        #region RolesPermisosUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void RolesPermisosUpsert(string rolesusuariosxml, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@RolesUsuariosXML", System.Data.SqlDbType.Xml) { Value = rolesusuariosxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            db.ExecuteNonQuery("RolesPermisosUpsert", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region PagosporCliente
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.PagosporClienteResult> PagosporCliente(int idcliente, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IdCliente", System.Data.SqlDbType.Int) { Value = idcliente }};
            return db.ExecuteTable<global::QuavoVio.Model.PagosporClienteResult>("PagosporCliente", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region RolGetAll
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Rol> RolGetAll(int? timeout = null)
        {
            return new DbContext().ExecuteTable<global::QuavoVio.Model.Rol>("RolGetAll", null, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region MigracioneUpdate
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static void MigracioneUpdate(int idcliente, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@idcliente", System.Data.SqlDbType.Int) { Value = idcliente }};
            db.ExecuteNonQuery("MigracioneUpdate", parameters, global::System.Data.CommandType.StoredProcedure,false, timeout);
        }
        #endregion

        #region EstacionesConCliente
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.EstacionesConClienteResult> EstacionesConCliente(long idlocal, string mac, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDLOCAL", System.Data.SqlDbType.BigInt) { Value = idlocal },
            new global::System.Data.SqlClient.SqlParameter("@MAC", System.Data.SqlDbType.NVarChar) { Value = mac }};
            return db.ExecuteTable<global::QuavoVio.Model.EstacionesConClienteResult>("EstacionesConCliente", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region EstacionesObtener
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.Estaciones> EstacionesObtener(int idlocal,int? idsectorial = null, string mac = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDSECTORIAL", System.Data.SqlDbType.Int) { Value = idsectorial },
            new global::System.Data.SqlClient.SqlParameter("@MAC", System.Data.SqlDbType.NVarChar) { Value = mac },
            new global::System.Data.SqlClient.SqlParameter("@idlocal", System.Data.SqlDbType.Int) { Value = idlocal }};
            return db.ExecuteTable<global::QuavoVio.Model.Estaciones>("EstacionesObtener", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region TipoCatalogoElementoGet
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.TipoCatalogoElementoGetResult> TipoCatalogoElementoGet(int idtipocatalogo, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@IDTipoCatalogo", System.Data.SqlDbType.Int) { Value = idtipocatalogo }};
            return db.ExecuteTable<global::QuavoVio.Model.TipoCatalogoElementoGetResult>("TipoCatalogoElementoGet", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region SectorialAccesodelete
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.SectorialAccesodeleteResult> SectorialAccesodelete(int id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteTable<global::QuavoVio.Model.SectorialAccesodeleteResult>("SectorialAccesodelete", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region NoFacturaEliminar
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Data.Table<global::QuavoVio.Model.NoFacturaEliminarResult> NoFacturaEliminar(int id, string usuario, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@usuario", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteTable<global::QuavoVio.Model.NoFacturaEliminarResult>("NoFacturaEliminar", parameters, global::System.Data.CommandType.StoredProcedure, false, timeout);
        }
        #endregion

        #region NoFacturaUpsert
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
        public static global::QuavoVio.Model.ResultadoOperacion NoFacturaUpsert(string nofacturaxml, string usuario, int? id = null, int? timeout = null)
        {
            DbContext db = new DbContext();
            global::System.Data.SqlClient.SqlParameter[] parameters = new global::System.Data.SqlClient.SqlParameter[] {
            new global::System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int) { Value = id },
            new global::System.Data.SqlClient.SqlParameter("@NoFacturaXML", System.Data.SqlDbType.Xml) { Value = nofacturaxml },
            new global::System.Data.SqlClient.SqlParameter("@USUARIO", System.Data.SqlDbType.NVarChar) { Value = usuario }};
            return db.ExecuteEntity< global::QuavoVio.Model.ResultadoOperacion>("NoFacturaUpsert", parameters, global::System.Data.CommandType.StoredProcedure, timeout);
        }
        #endregion


    }
}
