namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for ReporteFalla in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="ReporteFalla"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class ReporteFalla : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Name="Id", Order=1, IsRequired=true)]
		public int Id
		{
			// Only Id is required. The other members can arrive null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idcliente in the schema.
		/// </summary>
		[DataMember(Name="Idcliente", Order=2, IsRequired=false)]
		public int? Idcliente
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Mensajereporte in the schema.
		/// </summary>
		[DataMember(Name="Mensajereporte", Order=3, IsRequired=false)]
		public string Mensajereporte
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechareporte in the schema.
		/// </summary>
		[DataMember(Name="Fechareporte", Order=4, IsRequired=false)]
		public DateTime? Fechareporte
		{
			// Both dates are nullable, so a report with Fechareporte set and Fechaatendio null is
			// representable.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Comentariotecnico in the schema.
		/// </summary>
		[DataMember(Name="Comentariotecnico", Order=5, IsRequired=false)]
		public string Comentariotecnico
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechaatendio in the schema.
		/// </summary>
		[DataMember(Name="Fechaatendio", Order=6, IsRequired=false)]
		public DateTime? Fechaatendio
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=7, IsRequired=false)]
		public bool? Activo
		{
			// bool?, so null is distinct from false.
			get;
			set;
		}
		#endregion
		
	} // ReporteFalla
} // QuavoVio.Model
