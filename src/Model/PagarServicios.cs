namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for PagarServicios in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="PagarServicios"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class PagarServicios : Entity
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
		/// There are no comments for Noservicio in the schema.
		/// </summary>
		[DataMember(Name="Noservicio", Order=2, IsRequired=true)]
		public string Noservicio
		{
			// Required string. Presence is enforced, but a nil element still deserializes to null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Monto in the schema.
		/// </summary>
		[DataMember(Name="Monto", Order=3, IsRequired=true)]
		public decimal Monto
		{
			// Required decimal. A value never set is serialized as 0.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechalimitepago in the schema.
		/// </summary>
		[DataMember(Name="Fechalimitepago", Order=4, IsRequired=true)]
		public DateTime Fechalimitepago
		{
			// Required DateTime. A value never set is serialized as DateTime.MinValue.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Empresa in the schema.
		/// </summary>
		[DataMember(Name="Empresa", Order=5, IsRequired=false)]
		public string Empresa
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Noreferencia in the schema.
		/// </summary>
		[DataMember(Name="Noreferencia", Order=6, IsRequired=false)]
		public string Noreferencia
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombrebanco in the schema.
		/// </summary>
		[DataMember(Name="Nombrebanco", Order=7, IsRequired=false)]
		public string Nombrebanco
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=8, IsRequired=false)]
		public string Activo
		{
			// Activo is a string here, not the bool used by other contracts, so it compares as
			// text.
			get;
			set;
		}
		#endregion
		
	} // PagarServicios
} // QuavoVio.Model
