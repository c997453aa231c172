namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for EstacionRouter in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="EstacionRouter"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class EstacionRouter : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Mac in the schema.
		/// </summary>
		[DataMember(Name="Mac", Order=1, IsRequired=false)]
		public string Mac
		{
			// Every member of this contract is optional, so any of them can arrive null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Macrouter in the schema.
		/// </summary>
		[DataMember(Name="Macrouter", Order=2, IsRequired=false)]
		public string Macrouter
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Iplanrouter in the schema.
		/// </summary>
		[DataMember(Name="Iplanrouter", Order=3, IsRequired=false)]
		public string Iplanrouter
		{
			// Held as text. No address format is checked here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Modelo in the schema.
		/// </summary>
		[DataMember(Name="Modelo", Order=4, IsRequired=false)]
		public string Modelo
		{
			get;
			set;
		}
		#endregion
		
	} // EstacionRouter
} // QuavoVio.Model
