namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for InventarioEquipoInstalado in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="InventarioEquipoInstalado"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class InventarioEquipoInstalado : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Name="Id", Order=1, IsRequired=true)]
		public int Id
		{
			// Only Id is required. The other members may arrive null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idcontrato in the schema.
		/// </summary>
		[DataMember(Name="Idcontrato", Order=2, IsRequired=false)]
		public int? Idcontrato
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idequipo in the schema.
		/// </summary>
		[DataMember(Name="Idequipo", Order=3, IsRequired=false)]
		public int? Idequipo
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Costoaproximado in the schema.
		/// </summary>
		[DataMember(Name="Costoaproximado", Order=4, IsRequired=false)]
		public decimal? Costoaproximado
		{
			// decimal?, so an unknown cost stays null instead of becoming 0.
			get;
			set;
		}
		#endregion
		
	} // InventarioEquipoInstalado
} // QuavoVio.Model
