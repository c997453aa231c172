namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for MetodoPago in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="MetodoPago"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class MetodoPago : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for ID in the schema.
		/// </summary>
		[DataMember(Name="ID", Order=1, IsRequired=true)]
		public int ID
		{
			// The wire name is upper-case "ID", not the "Id" used by other contracts. XML element
			// names are case-sensitive.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Metodo in the schema.
		/// </summary>
		[DataMember(Name="Metodo", Order=2, IsRequired=false)]
		public string Metodo
		{
			// Optional, so this may be null.
			get;
			set;
		}
		#endregion
		
	} // MetodoPago
} // QuavoVio.Model
