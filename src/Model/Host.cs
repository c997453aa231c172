namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Host in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Host"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Host : InventarioEquipo
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Device_Id in the schema.
		/// </summary>
		[DataMember(Name="Device_Id", Order=2, IsRequired=true)]
		public string Device_Id
		{
			// Required only means the element must be present. A nil element still satisfies
			// IsRequired, so this can be null.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Hostname in the schema.
		/// </summary>
		[DataMember(Name="Hostname", Order=3, IsRequired=false)]
		public string Hostname
		{
			// As a derived contract, members of InventarioEquipo are written before these,
			// whatever the Order values here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Uptime in the schema.
		/// </summary>
		[DataMember(Name="Uptime", Order=4, IsRequired=false)]
		public TimeSpan? Uptime
		{
			// DataContractSerializer writes a TimeSpan as an xsd duration string.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Power_Time in the schema.
		/// </summary>
		[DataMember(Name="Power_Time", Order=5, IsRequired=false)]
		public string Power_Time
		{
			// Held as text, unlike Uptime, so it is not parsed or range-checked here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Time in the schema.
		/// </summary>
		[DataMember(Name="Time", Order=6, IsRequired=false)]
		public DateTime? Time
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fwversion in the schema.
		/// </summary>
		[DataMember(Name="Fwversion", Order=7, IsRequired=false)]
		public string Fwversion
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Devmodel in the schema.
		/// </summary>
		[DataMember(Name="Devmodel", Order=8, IsRequired=false)]
		public string Devmodel
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Netrole in the schema.
		/// </summary>
		[DataMember(Name="Netrole", Order=9, IsRequired=false)]
		public string Netrole
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Totalram in the schema.
		/// </summary>
		[DataMember(Name="Totalram", Order=10, IsRequired=false)]
		public string Totalram
		{
			// RAM sizes are strings here, so they must be parsed before any numeric comparison.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Freeram in the schema.
		/// </summary>
		[DataMember(Name="Freeram", Order=11, IsRequired=false)]
		public string Freeram
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Temperature in the schema.
		/// </summary>
		[DataMember(Name="Temperature", Order=12, IsRequired=false)]
		public decimal? Temperature
		{
			// Nullable readings, so null means no value rather than zero.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Cpuload in the schema.
		/// </summary>
		[DataMember(Name="Cpuload", Order=13, IsRequired=false)]
		public decimal? Cpuload
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Fechaactualizacion in the schema.
		/// </summary>
		[DataMember(Name="Fechaactualizacion", Order=14, IsRequired=false)]
		public DateTime? Fechaactualizacion
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Apmac in the schema.
		/// </summary>
		[DataMember(Name="Apmac", Order=15, IsRequired=false)]
		public string Apmac
		{
			// Wireless declares its own Apmac, which hides this one. Through a Host reference,
			// this property is the one read.
			get;
			set;
		}
		#endregion
		
	} // Host
} // QuavoVio.Model
