namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for ClienteInternet in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="ClienteInternet"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class ClienteInternet : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idcliente in the schema.
		/// </summary>
		[DataMember(Name="Idcliente", Order=1, IsRequired=true)]
		public int Idcliente
		{
			// Required key. Name fixes the wire name, so renaming this property leaves the
			// contract unchanged. Changing Name or Order breaks existing clients.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombrecompleto in the schema.
		/// </summary>
		[DataMember(Name="Nombrecompleto", Order=2, IsRequired=false)]
		public string Nombrecompleto
		{
			// Optional, so a missing element leaves this null. Readers must handle null for every
			// string member here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Direccion in the schema.
		/// </summary>
		[DataMember(Name="Direccion", Order=3, IsRequired=false)]
		public string Direccion
		{
			get;
			set;
		}

		
		/// <summary>
		/// There are no comments for Poblado in the schema.
		/// </summary>
		[DataMember(Name="Poblado", Order=4, IsRequired=false)]
		public string Poblado
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Telefono1 in the schema.
		/// </summary>
		[DataMember(Name="Telefono1", Order=5, IsRequired=false)]
		public string Telefono1
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Telefono2 in the schema.
		/// </summary>
		[DataMember(Name="Telefono2", Order=6, IsRequired=false)]
		public string Telefono2
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Contacto1 in the schema.
		/// </summary>
		[DataMember(Name="Contacto1", Order=7, IsRequired=false)]
		public string Contacto1
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Telefonocontacto1 in the schema.
		/// </summary>
		[DataMember(Name="Telefonocontacto1", Order=8, IsRequired=false)]
		public string Telefonocontacto1
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Contacto2 in the schema.
		/// </summary>
		[DataMember(Name="Contacto2", Order=9, IsRequired=false)]
		public string Contacto2
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Telefonocontacto2 in the schema.
		/// </summary>
		[DataMember(Name="Telefonocontacto2", Order=10, IsRequired=false)]
		public string Telefonocontacto2
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Referencia in the schema.
		/// </summary>
		[DataMember(Name="Referencia", Order=11, IsRequired=false)]
		public string Referencia
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=12, IsRequired=true)]
		public bool Activo
		{
			// Required bool, so a missing element fails deserialization rather than reading as
			// false.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechaalta in the schema.
		/// </summary>
		[DataMember(Name="Fechaalta", Order=13, IsRequired=true)]
		public System.DateTime Fechaalta
		{
			// Required and non-nullable. A value never set is serialized as DateTime.MinValue, not
			// omitted.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idlocal in the schema.
		/// </summary>
		[DataMember(Name="Idlocal", Order=14, IsRequired=false)]
		public long? Idlocal
		{
			// Declared long?, while Usuarios.Idlocal is int?. Values above int.MaxValue do not fit
			// there.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Usuarioppoe in the schema.
		/// </summary>
		[DataMember(Name="Usuarioppoe", Order=15, IsRequired=false)]
		public string Usuarioppoe
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Accesoppoe in the schema.
		/// </summary>
		[DataMember(Name="Accesoppoe", Order=16, IsRequired=false)]
		public string Accesoppoe
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nomac in the schema.
		/// </summary>
		[DataMember(Name="Nomac", Order=17, IsRequired=false)]
		public string Nomac
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechacontrato in the schema.
		/// </summary>
		[DataMember(Name="Fechacontrato", Order=18, IsRequired=false)]
		public System.DateTime? Fechacontrato
		{
			// Nullable, unlike Fechaalta, so it can be absent or nil on the wire.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Latitud in the schema.
		/// </summary>
		[DataMember(Name="Latitud", Order=19, IsRequired=false)]
		public string Latitud
		{
			// Coordinates are held as text, so numeric parsing and its culture are the caller's
			// concern.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Altitud in the schema.
		/// </summary>
		[DataMember(Name="Altitud", Order=20, IsRequired=false)]
		public string Altitud
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Estado in the schema.
		/// </summary>
		[DataMember(Name="Estado", Order=21, IsRequired=false)]
		public int? Estado
		{
			// Nullable int, so an absent value and zero are distinct states.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nomacrouter in the schema.
		/// </summary>
		[DataMember(Name="Nomacrouter", Order=22, IsRequired=false)]
		public string Nomacrouter
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idplan in the schema.
		/// </summary>
		[DataMember(Name="Idplan", Order=23, IsRequired=false)]
		public int? Idplan
		{
			// Nullable here, while PlanInternet.Idplan is a required int.
			get;
			set;
		}
		#endregion
		
	} // ClienteInternet
} // QuavoVio.Model
