#pragma warning disable 1591

namespace QuavoVio.Model
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Runtime.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="SectorialAcceso")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class SectorialAcceso : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=1)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idlocal", IsRequired=false, Order=2)]
        public global::System.Nullable<long> Idlocal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idequipo", IsRequired=false, Order=3)]
        public global::System.Nullable<int> Idequipo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Usuario", IsRequired=false, Order=4)]
        public string Usuario { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Clave", IsRequired=false, Order=5)]
        public string Clave { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Url", IsRequired=false, Order=6)]
        public string Url { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombrewifi", IsRequired=false, Order=7)]
        public string Nombrewifi { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mac { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Marca { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="LogAccion")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class LogAccion : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idlog", IsRequired=true, Order=1)]
        public long Idlog { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Tabla", IsRequired=true, Order=2)]
        public string Tabla { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idoperacion", IsRequired=true, Order=3)]
        public string Idoperacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Accion", IsRequired=true, Order=4)]
        public string Accion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Usuariooperaccion", IsRequired=true, Order=5)]
        public string Usuariooperaccion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Detalle", IsRequired=false, Order=6)]
        public string Detalle { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fechaaccion", IsRequired=true, Order=7)]
        public System.DateTime Fechaaccion { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="Parametros")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class Parametros : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Etiqueta", IsRequired=true, Order=1)]
        public string Etiqueta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Seccion", IsRequired=true, Order=2)]
        public string Seccion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Descripcion", IsRequired=true, Order=3)]
        public string Descripcion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Tipo", IsRequired=true, Order=4)]
        public int Tipo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Valor", IsRequired=true, Order=5)]
        public string Valor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Opcional", IsRequired=true, Order=6)]
        public bool Opcional { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Eseditable", IsRequired=true, Order=7)]
        public bool Eseditable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Modificado", IsRequired=true, Order=8)]
        public System.DateTime Modificado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Modificadopor", IsRequired=true, Order=9)]
        public string Modificadopor { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="TipoCatalogo")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class TipoCatalogo : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=1)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Descripcioncatalogo", IsRequired=true, Order=2)]
        public string Descripcioncatalogo { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="RolPermisos")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class RolPermisos : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idrol", IsRequired=true, Order=1)]
        public long Idrol { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idpermiso", IsRequired=true, Order=2)]
        public long Idpermiso { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="RolObtenerTodosResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class RolObtenerTodosResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Esadmin", IsRequired=true, Order=1)]
        public bool Esadmin { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Esdefault", IsRequired=true, Order=2)]
        public bool Esdefault { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=3)]
        public long Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombre", IsRequired=true, Order=4)]
        public string Nombre { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Orden", IsRequired=true, Order=5)]
        public int Orden { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="RolPermisosGetAllResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class RolPermisosGetAllResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idpermiso", IsRequired=true, Order=1)]
        public long Idpermiso { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idrol", IsRequired=true, Order=2)]
        public long Idrol { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="InventarioEquipoEliminarResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class InventarioEquipoEliminarResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Exito", IsRequired=true, Order=1)]
        public int Exito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensaje", IsRequired=true, Order=2)]
        public string Mensaje { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Newid", IsRequired=true, Order=3)]
        public int Newid { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="ResporteDashboardResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class ResporteDashboardResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Noclientes", IsRequired=false, Order=1)]
        public global::System.Nullable<int> Noclientes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Noinstalaciones", IsRequired=false, Order=2)]
        public global::System.Nullable<int> Noinstalaciones { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ventasdia", IsRequired=false, Order=3)]
        public global::System.Nullable<decimal> Ventasdia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ventasmes", IsRequired=false, Order=4)]
        public global::System.Nullable<decimal> Ventasmes { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="FacturaPorDiaResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class FacturaPorDiaResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Adelanto", IsRequired=false, Order=1)]
        public global::System.Nullable<decimal> Adelanto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Cantidadpago", IsRequired=false, Order=2)]
        public global::System.Nullable<decimal> Cantidadpago { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Estado", IsRequired=false, Order=3)]
        public string Estado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fechapago", IsRequired=false, Order=4)]
        public string Fechapago { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ID", IsRequired=true, Order=5)]
        public int ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Metodo", IsRequired=false, Order=6)]
        public string Metodo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombrecompleto", IsRequired=false, Order=7)]
        public string Nombrecompleto { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="SectorialAccesoGetByidResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class SectorialAccesoGetByidResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Clave", IsRequired=false, Order=1)]
        public string Clave { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=2)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idequipo", IsRequired=false, Order=3)]
        public global::System.Nullable<int> Idequipo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idlocal", IsRequired=false, Order=4)]
        public global::System.Nullable<long> Idlocal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombrewifi", IsRequired=false, Order=5)]
        public string Nombrewifi { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Url", IsRequired=false, Order=6)]
        public string Url { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Usuario", IsRequired=false, Order=7)]
        public string Usuario { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="UsuariosEliminarResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class UsuariosEliminarResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Exito", IsRequired=true, Order=1)]
        public int Exito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensaje", IsRequired=true, Order=2)]
        public string Mensaje { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Newid", IsRequired=true, Order=3)]
        public int Newid { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="PagosporClienteResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class PagosporClienteResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Adelanto", IsRequired=true, Order=1)]
        public decimal Adelanto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Cantida", IsRequired=true, Order=2)]
        public decimal Cantida { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Estado", IsRequired=false, Order=3)]
        public string Estado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fechapago", IsRequired=false, Order=4)]
        public string Fechapago { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=5)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mes", IsRequired=false, Order=6)]
        public string Mes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Metodo", IsRequired=false, Order=7)]
        public string Metodo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Total", IsRequired=false, Order=8)]
        public global::System.Nullable<decimal> Total { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="EstacionesConClienteResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class EstacionesConClienteResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Direccion", IsRequired=false, Order=1)]
        public string Direccion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=2)]
        public long Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Lastip", IsRequired=false, Order=3)]
        public string Lastip { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mac", IsRequired=false, Order=4)]
        public string Mac { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombrecompleto", IsRequired=false, Order=5)]
        public string Nombrecompleto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Poblado", IsRequired=false, Order=6)]
        public string Poblado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Remotehostname", IsRequired=false, Order=7)]
        public string Remotehostname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Remoteplatform", IsRequired=false, Order=8)]
        public string Remoteplatform { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Signal", IsRequired=false, Order=9)]
        public string Signal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Telefono1", IsRequired=false, Order=10)]
        public string Telefono1 { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="TipoCatalogoElementoGetResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class TipoCatalogoElementoGetResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Id", IsRequired=true, Order=1)]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Idcatalogo", IsRequired=true, Order=2)]
        public int Idcatalogo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nombre", IsRequired=false, Order=3)]
        public string Nombre { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Orden", IsRequired=false, Order=4)]
        public global::System.Nullable<int> Orden { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="SectorialAccesodeleteResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class SectorialAccesodeleteResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Exito", IsRequired=true, Order=1)]
        public int Exito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensaje", IsRequired=true, Order=2)]
        public string Mensaje { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Newid", IsRequired=true, Order=3)]
        public int Newid { get; set; }
    }

    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.quavovio.com/Uisp", Name="NoFacturaEliminarResult")]
    [GeneratedCodeAttribute("ModelBuilder", "3.0")]
    public class NoFacturaEliminarResult : global::QuavoVio.Data.Entity
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Exito", IsRequired=true, Order=1)]
        public int Exito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensaje", IsRequired=true, Order=2)]
        public string Mensaje { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Newid", IsRequired=true, Order=3)]
        public int Newid { get; set; }
    }

    public class OperationResult : global::QuavoVio.Data.IEntity
    {
        
		public void Load(global::System.Data.IDataRecord record)
		{
			throw new System.NotSupportedException();
		}

		public void Load(global::System.Data.IDataRecord record, string[] fieldNames)
		{
			throw new System.NotSupportedException();
		}

    }

    /// <summary>
    /// Esta clase representa el resultado de una operación.
    /// </summary>
    [DataContract]
    public class ResultadoOperacion : global::QuavoVio.Data.Entity
    {
        /// <summary>
        /// Mensaje descriptivo del estado de la transacción.
        /// </summary>
        [DataMember]
        public string Mensaje { get; set; }
        
        [DataMember]
        public int Exito { get; set; }
        
        /// <summary>
        /// Id. de la entidad afectada por la transacción.
        /// </summary>
        [DataMember]
        public int Newid { get; set; }
    }
}

#pragma warning restore 1591
