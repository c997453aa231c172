namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for TipoCatalogoElemento in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="TipoCatalogoElemento"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class TipoCatalogoElemento : Entity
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
		/// There are no comments for Idcatalogo in the schema.
		/// </summary>
		[DataMember(Name="Idcatalogo", Order=2, IsRequired=true)]
		public int Idcatalogo
		{
			// Required, unlike Nombre and Orden.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombre in the schema.
		/// </summary>
		[DataMember(Name="Nombre", Order=3, IsRequired=false)]
		public string Nombre
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Orden in the schema.
		/// </summary>
		[DataMember(Name="Orden", Order=4, IsRequired=false)]
		public int? Orden
		{
			// Nullable, so any sort on it needs a rule for null values.
			get;
			set;
		}
		#endregion
		
	} // TipoCatalogoElemento
} // QuavoVio.Model
