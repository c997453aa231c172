namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Usuarios in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Usuarios"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Usuarios : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idusuario in the schema.
		/// </summary>
		[DataMember(Name="Idusuario", Order=1, IsRequired=true)]
		public int Idusuario
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombre in the schema.
		/// </summary>
		[DataMember(Name="Nombre", Order=2, IsRequired=true)]
		public string Nombre
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Acceso in the schema.
		/// </summary>
		[DataMember(Name="Acceso", Order=3, IsRequired=true)]
		public string Acceso
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Clave in the schema.
		/// </summary>
		[DataMember(Name="Clave", Order=4, IsRequired=true)]
		public string Clave
		{
			// Required string. The element must be present but may still be nil, so null can reach
			// readers.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=5, IsRequired=true)]
		public bool Activo
		{
			// Required bool, so a missing element fails deserialization rather than defaulting to
			// false.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Avatar in the schema.
		/// </summary>
		[DataMember(Name="Avatar", Order=6, IsRequired=false)]
		public string Avatar
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Puesto in the schema.
		/// </summary>
		[DataMember(Name="Puesto", Order=7, IsRequired=false)]
		public string Puesto
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Tema in the schema.
		/// </summary>
		[DataMember(Name="Tema", Order=8, IsRequired=false)]
		public string Tema
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idlocal in the schema.
		/// </summary>
		[DataMember(Name="Idlocal", Order=9, IsRequired=false)]
		public int? Idlocal
		{
			// int? here but long? in ClienteInternet.Idlocal.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idrol in the schema.
		/// </summary>
		[DataMember(Name="Idrol", Order=10, IsRequired=false)]
		public int? Idrol
		{
			// int? here, while Rol.Id is long.
			get;
			set;
		}
		#endregion
		
	} // Usuarios
} // QuavoVio.Model
