namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Rol in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Rol"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Rol : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Name="Id", Order=1, IsRequired=true)]
		public long Id
		{
			// long key, while AdministradorRol.Idrol and Usuarios.Idrol are int. Ids above
			// int.MaxValue do not fit there.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Esadmin in the schema.
		/// </summary>
		[DataMember(Name="Esadmin", Order=2, IsRequired=true)]
		public bool Esadmin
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
		/// There are no comments for Orden in the schema.
		/// </summary>
		[DataMember(Name="Orden", Order=4, IsRequired=true)]
		public int Orden
		{
			// Every member of this contract is required, so any missing element fails
			// deserialization.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Esdefault in the schema.
		/// </summary>
		[DataMember(Name="Esdefault", Order=5, IsRequired=true)]
		public bool Esdefault
		{
			get;
			set;
		}
		#endregion
		
	} // Rol
} // QuavoVio.Model
