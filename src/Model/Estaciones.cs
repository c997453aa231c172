using QuavoVio.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.Common;

namespace QuavoVio.Model
{
    [Serializable()]
    [DataContract(Namespace = "http://www.quavovio.com/Uisp", Name="Estaciones")]
    [GeneratedCode("ModelBuilder","3.0")]
    public class Estaciones: Entity {
		[DataMember(Name = "Id", IsRequired = true, Order = 1)]
		public long Id { get; set; } 
		[DataMember(Name = "Idhost", IsRequired = true, Order = 2)]
		public int Idhost { get; set; } 
		[DataMember(Name = "Device_Id", IsRequired = false, Order = 3)]
		public string Device_Id { get; set; } 
		[DataMember(Name = "Mac", IsRequired = false, Order = 4)]
		public string Mac { get; set; } 
		[DataMember(Name = "Lastip", IsRequired = false, Order = 5)]
		public string Lastip { get; set; } 
		[DataMember(Name = "Signal", IsRequired = false, Order = 6)]
		public string Signal { get; set; } 
		[DataMember(Name = "Tx_Latency", IsRequired = false, Order = 7)]
		public string Tx_Latency { get; set; } 
		[DataMember(Name = "Distance", IsRequired = false, Order = 8)]
		public decimal? Distance { get; set; } 
		[DataMember(Name = "Tx_Bytes", IsRequired = false, Order = 9)]
		public decimal? Tx_Bytes { get; set; } 
		[DataMember(Name = "Rx_Bytes", IsRequired = false, Order = 10)]
		public decimal? Rx_Bytes { get; set; } 
		[DataMember(Name = "Dl_Linkscore", IsRequired = false, Order = 11)]
		public int? Dl_Linkscore { get; set; } 
		[DataMember(Name = "Ul_Linkscore", IsRequired = false, Order = 12)]
		public int? Ul_Linkscore { get; set; } 
		[DataMember(Name = "Dl_Avg_Linkscore", IsRequired = false, Order = 13)]
		public int? Dl_Avg_Linkscore { get; set; } 
		[DataMember(Name = "Ul_Avg_Linkscore", IsRequired = false, Order = 14)]
		public int? Ul_Avg_Linkscore { get; set; } 
		[DataMember(Name = "Remotehostname", IsRequired = false, Order = 15)]
		public string Remotehostname { get; set; } 
		[DataMember(Name = "Remoteplatform", IsRequired = false, Order = 16)]
		public string Remoteplatform { get; set; } 
		[DataMember(Name = "Fechaalta", IsRequired = false, Order = 17)]
		public DateTime? Fechaalta { get; set; } 
		[DataMember(Name = "Idlocal", IsRequired = false, Order = 18)]
		public int? Idlocal { get; set; }

        [DataMember(Name = "Signalremote", IsRequired = false, Order = 19)]
        public string Signalremote { get; set; }

        [DataMember]
        public string Essid { get; set; }


        [DataMember]
        public string Hostname { get; set; }
    }
}
