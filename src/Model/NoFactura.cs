namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for NoFactura in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="NoFactura"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class NoFactura : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for ID in the schema.
		/// </summary>
		[DataMember(Name="ID", Order=1, IsRequired=true)]
		public int ID
		{
			// Only ID is required. Every other member can be absent and read as null.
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
		/// There are no comments for Idmetodopago in the schema.
		/// </summary>
		[DataMember(Name="Idmetodopago", Order=3, IsRequired=false)]
		public int? Idmetodopago
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Cantidadpago in the schema.
		/// </summary>
		[DataMember(Name="Cantidadpago", Order=4, IsRequired=false)]
		public decimal? Cantidadpago
		{
			// Cantidadpago, Adelanto and Costofactura are decimal?. Arithmetic with a null operand
			// yields null, so totals over these propagate null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechapago in the schema.
		/// </summary>
		[DataMember(Name="Fechapago", Order=5, IsRequired=false)]
		public System.DateTime? Fechapago
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Idusuario in the schema.
		/// </summary>
		[DataMember(Name="Idusuario", Order=6, IsRequired=false)]
		public int? Idusuario
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Creadopor in the schema.
		/// </summary>
		[DataMember(Name="Creadopor", Order=7, IsRequired=false)]
		public string Creadopor
		{
			// Free text kept beside Idusuario. Nothing here keeps the two consistent.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=8, IsRequired=false)]
		public bool? Activo
		{
			// bool?, so null is distinct from false.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nota in the schema.
		/// </summary>
		[DataMember(Name="Nota", Order=9, IsRequired=false)]
		public string Nota
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechafactura in the schema.
		/// </summary>
		[DataMember(Name="Fechafactura", Order=10, IsRequired=false)]
		public System.DateTime? Fechafactura
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Estado in the schema.
		/// </summary>
		[DataMember(Name="Estado", Order=11, IsRequired=false)]
		public string Estado
		{
			// Estado is a string here, unlike the int? and bool? Estado members elsewhere.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Adelanto in the schema.
		/// </summary>
		[DataMember(Name="Adelanto", Order=12, IsRequired=false)]
		public decimal? Adelanto
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Costofactura in the schema.
		/// </summary>
		[DataMember(Name="Costofactura", Order=13, IsRequired=false)]
		public decimal? Costofactura
		{
			get;
			set;
		}
		#endregion
		
	} // NoFactura
} // QuavoVio.Model
