namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for Wireless in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="Wireless"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class Wireless : Host
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Device_Id in the schema.
		/// </summary>
		[DataMember(Name="Device_Id", Order=2, IsRequired=false)]
		public string Device_Id
		{
			// Hides Host.Device_Id, which is required while this one is optional. Through a Host
			// reference, Host's property is the one read.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Essid in the schema.
		/// </summary>
		[DataMember(Name="Essid", Order=3, IsRequired=false)]
		public string Essid
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Mode in the schema.
		/// </summary>
		[DataMember(Name="Mode", Order=4, IsRequired=false)]
		public string Mode
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Ieeemode in the schema.
		/// </summary>
		[DataMember(Name="Ieeemode", Order=5, IsRequired=false)]
		public string Ieeemode
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Apmac in the schema.
		/// </summary>
		[DataMember(Name="Apmac", Order=6, IsRequired=false)]
		public string Apmac
		{
			// Hides Host.Apmac. Code holding a Host reference reads and writes Host's property,
			// not this one.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Frequency in the schema.
		/// </summary>
		[DataMember(Name="Frequency", Order=7, IsRequired=false)]
		public int? Frequency
		{
			// Held as int?, and no unit conversion is done here.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Center1_Freq in the schema.
		/// </summary>
		[DataMember(Name="Center1_Freq", Order=8, IsRequired=false)]
		public int? Center1_Freq
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Count in the schema.
		/// </summary>
		[DataMember(Name="Count", Order=9, IsRequired=false)]
		public int? Count
		{
			get;
			set;
		}
		#endregion
		
	} // Wireless
} // QuavoVio.Model
