namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for PlanInternet in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="PlanInternet"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class PlanInternet : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idplan in the schema.
		/// </summary>
		[DataMember(Name="Idplan", Order=1, IsRequired=true)]
		public int Idplan
		{
			// Required int. ClienteInternet.Idplan refers to it as int?.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombre in the schema.
		/// </summary>
		[DataMember(Name="Nombre", Order=2, IsRequired=false)]
		public string Nombre
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Megas in the schema.
		/// </summary>
		[DataMember(Name="Megas", Order=3, IsRequired=false)]
		public string Megas
		{
			// Megas is text while Kilobytes is numeric. Nothing here keeps the two in step.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Kilobytes in the schema.
		/// </summary>
		[DataMember(Name="Kilobytes", Order=4, IsRequired=false)]
		public long? Kilobytes
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Costo in the schema.
		/// </summary>
		[DataMember(Name="Costo", Order=5, IsRequired=false)]
		public decimal? Costo
		{
			// decimal?, so a missing cost stays null rather than 0.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nomeclatura in the schema.
		/// </summary>
		[DataMember(Name="Nomeclatura", Order=6, IsRequired=false)]
		public string Nomeclatura
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Empresa in the schema.
		/// </summary>
		[DataMember(Name="Empresa", Order=7, IsRequired=false)]
		public string Empresa
		{
			get;
			set;
		}
		#endregion
		
	} // PlanInternet
} // QuavoVio.Model
