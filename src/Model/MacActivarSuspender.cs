namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for MacActivarSuspender in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="MacActivarSuspender"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class MacActivarSuspender : Entity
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
		/// There are no comments for Mac in the schema.
		/// </summary>
		[DataMember(Name="Mac", Order=2, IsRequired=false)]
		public string Mac
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechasuspension in the schema.
		/// </summary>
		[DataMember(Name="Fechasuspension", Order=3, IsRequired=false)]
		public DateTime? Fechasuspension
		{
			// Both dates are nullable. A row may carry either, both or neither.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechaactivacion in the schema.
		/// </summary>
		[DataMember(Name="Fechaactivacion", Order=4, IsRequired=false)]
		public DateTime? Fechaactivacion
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Tipoactivarsuspender in the schema.
		/// </summary>
		[DataMember(Name="Tipoactivarsuspender", Order=5, IsRequired=false)]
		public int? Tipoactivarsuspender
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=6, IsRequired=false)]
		public bool? Activo
		{
			// bool? gives three states, so null is not the same as false.
			get;
			set;
		}

		/// <summary>
		/// No Name or Order is set. The wire name is the property name, the member is optional, and
		/// members without Order are written before the ordered ones.
		/// </summary>
		[DataMember]
		public string Nombrecliente
		{
			get;
			set;
		}
		#endregion
		
	} // MacActivarSuspender
} // QuavoVio.Model
