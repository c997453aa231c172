namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Migraciones in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Migraciones"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Migraciones : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Name="Id", Order=1, IsRequired=true)]
		public int Id
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for MAC in the schema.
		/// </summary>
		[DataMember(Name="MAC", Order=2, IsRequired=false)]
		public string MAC
		{
			// The upper-case wire names in this contract must be matched exactly, because XML
			// element names are case-sensitive.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for NOMBRECLIENTE in the schema.
		/// </summary>
		[DataMember(Name="NOMBRECLIENTE", Order=3, IsRequired=false)]
		public string NOMBRECLIENTE
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for TELEFONOS in the schema.
		/// </summary>
		[DataMember(Name="TELEFONOS", Order=4, IsRequired=false)]
		public string TELEFONOS
		{
			// A single string. Several numbers are not split apart here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for UBICACION in the schema.
		/// </summary>
		[DataMember(Name="UBICACION", Order=5, IsRequired=false)]
		public string UBICACION
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Orden in the schema.
		/// </summary>
		[DataMember(Name="Orden", Order=6, IsRequired=false)]
		public int? Orden
		{
			// Nullable here, while Rol.Orden is a required int.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Poblado in the schema.
		/// </summary>
		[DataMember(Name="Poblado", Order=7, IsRequired=false)]
		public string Poblado
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Estado in the schema.
		/// </summary>
		[DataMember(Name="Estado", Order=8, IsRequired=false)]
		public bool? Estado
		{
			// Estado is bool? here, int? in ClienteInternet and string in NoFactura. Values do not
			// carry over between these types directly.
			get;
			set;
		}
		#endregion
		
	} // Migraciones
} // QuavoVio.Model
