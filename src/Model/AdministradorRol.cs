namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for AdministradorRol in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="AdministradorRol"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class AdministradorRol : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idusuario in the schema.
		/// </summary>
		[DataMember(Name="Idusuario", Order=1, IsRequired=true)]
		public int Idusuario
		{
			// Required, so incoming data without an Idusuario element fails deserialization
			// instead of reading as zero.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idrol in the schema.
		/// </summary>
		[DataMember(Name="Idrol", Order=2, IsRequired=true)]
		public int Idrol
		{
			// Order 2 places this after Idusuario on the wire.
			get;
			set;
		}
		#endregion
		
	} // AdministradorRol
} // QuavoVio.Model
