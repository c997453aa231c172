namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Factura in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Factura"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Factura : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idpago in the schema.
		/// </summary>
		[DataMember(Name="Idpago", Order=1, IsRequired=true)]
		public long Idpago
		{
			// Required long, so a missing element fails deserialization rather than reading as
			// zero.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idcontrato in the schema.
		/// </summary>
		[DataMember(Name="Idcontrato", Order=2, IsRequired=true)]
		public long Idcontrato
		{
			// This is long here but int? in InventarioEquipoInstalado.Idcontrato. Values above
			// int.MaxValue do not fit that side.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechafactura in the schema.
		/// </summary>
		[DataMember(Name="Fechafactura", Order=3, IsRequired=true)]
		public DateTime Fechafactura
		{
			// The three dates are required, non-nullable DateTime. Any left unset is sent as
			// DateTime.MinValue.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechapago in the schema.
		/// </summary>
		[DataMember(Name="Fechapago", Order=4, IsRequired=true)]
		public DateTime Fechapago
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechalimite in the schema.
		/// </summary>
		[DataMember(Name="Fechalimite", Order=5, IsRequired=true)]
		public DateTime Fechalimite
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Costo in the schema.
		/// </summary>
		[DataMember(Name="Costo", Order=6, IsRequired=true)]
		public decimal Costo
		{
			// decimal keeps base-10 amounts exact, so sums do not pick up binary rounding error.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idestado in the schema.
		/// </summary>
		[DataMember(Name="Idestado", Order=7, IsRequired=true)]
		public int Idestado
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=8, IsRequired=true)]
		public bool Activo
		{
			// Required bool, so a missing element fails deserialization rather than reading as
			// false.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Iduseralta in the schema.
		/// </summary>
		[DataMember(Name="Iduseralta", Order=9, IsRequired=false)]
		public int? Iduseralta
		{
			// Optional, unlike every other member of this contract.
			get;
			set;
		}
		#endregion
		
	} // Factura
} // QuavoVio.Model
