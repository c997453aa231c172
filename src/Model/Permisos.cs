namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Permisos in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Permisos"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Permisos : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Name="Id", Order=1, IsRequired=true)]
		public long Id
		{
			// long key, like Rol.Id. AdministradorRol.Idrol and Usuarios.Idrol are int.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Grupo in the schema.
		/// </summary>
		[DataMember(Name="Grupo", Order=2, IsRequired=true)]
		public string Grupo
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombre in the schema.
		/// </summary>
		[DataMember(Name="Nombre", Order=3, IsRequired=true)]
		public string Nombre
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=4, IsRequired=true)]
		public int Activo
		{
			// Activo is a required int here, not a bool. A missing element fails deserialization.
			get;
			set;
		}
		#endregion
		
	} // Permisos
} // QuavoVio.Model
