/*
 * Data contracts that describe a status object: an EstadoSectorial holds a genuine string, one
 * Host and one Wireless section. Wireless holds an array of Sta entries, and each Sta can hold one
 * Remote. Every scalar member is typed as string, so values stay as text and any parsing is left
 * to callers. No DataMember sets a Name, so serialized member names are exactly the property
 * names, case and underscores included.
 */
using System;
using System.Runtime.Serialization;

namespace PlataformaUispModel.Wirless {
    /// <summary>
    /// The root of the graph: both DataContract and Serializable are applied, so it can be used
    /// with either serialization mechanism.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EstadoSectorial {
        [DataMember]
        public string genuine {
            get;
            set;
        }
        [DataMember]
        public Host Host {
            get;
            set;
        }
        [DataMember]
        public Wireless Wireless {
            get;
            set;
        }
    }

    [Serializable]
    [DataContract(Name = "host")]
    public class Host {
        [DataMember]
        public string hostname {
            get;
            set;
        }
        [DataMember]
        public string device_id {
            get;
            set;
        }
        [DataMember]
        public string time {
            get;
            set;
        }
        [DataMember]
        public string timestamp {
            get;
            set;
        }
        [DataMember]
        public string fwversion {
            get;
            set;
        }
        [DataMember]
        public string devmodel {
            get;
            set;
        }
        [DataMember]
        public string netrole {
            get;
            set;
        }
        [DataMember]
        public string freeram {
            get;
            set;
        }
        [DataMember]
        public string temperature {
            get;
            set;
        }
        [DataMember]
        public string cpuload {
            get;
            set;
        }
        [DataMember]
        public string apmac {
            get;
            set;
        }
    }

    /// <summary>
    /// Unlike Host and Wireless, this class has no Serializable attribute, so only the
    /// data-contract path covers it.
    /// </summary>
    [DataContract(Name = "remote")]
    public class Remote {
        [DataMember]
        public string device_id {
            get;
            set;
        }
        [DataMember]
        public string hostname {
            get;
            set;
        }
        [DataMember]
        public string platform {
            get;
            set;
        }
        [DataMember]
        public string signal {
            get;
            set;
        }
    }

    /// <summary>
    /// One entry of Wireless.sta. Its remote member nests a Remote object, and the signal and
    /// linkscore values are kept as strings.
    /// </summary>
    [DataContract(Name = "sta")]
    public class Sta {
        [DataMember]
        public string mac {
            get;
            set;
        }
        [DataMember]
        public string lastip {
            get;
            set;
        }
        [DataMember]
        public string signal {
            get;
            set;
        }
        [DataMember]
        public string tx_latency {
            get;
            set;
        }
        [DataMember]
        public string distance {
            get;
            set;
        }
        [DataMember]
        public string tx_bytes {
            get;
            set;
        }
        [DataMember]
        public string rx_bytes {
            get;
            set;
        }
        [DataMember]
        public string dl_linkscore {
            get;
            set;
        }
        [DataMember]
        public string ul_linkscore {
            get;
            set;
        }
        [DataMember]
        public string dl_avg_linkscore {
            get;
            set;
        }
        [DataMember]
        public string ul_avg_linkscore {
            get;
            set;
        }
        [DataMember]
        public Remote remote {
            get;
            set;
        }
    }

    [Serializable]
    [DataContract(Name = "wireless")]
    public class Wireless {
        [DataMember]
        public string essid {
            get;
            set;
        }
        [DataMember]
        public string mode {
            get;
            set;
        }
        [DataMember]
        public string ieeemode {
            get;
            set;
        }
        [DataMember]
        public string band {
            get;
            set;
        }
        [DataMember]
        public string compat_11n {
            get;
            set;
        }
        [DataMember]
        public string hide_essid {
            get;
            set;
        }
        [DataMember]
        public string apmac {
            get;
            set;
        }
        [DataMember]
        public string antenna_gain {
            get;
            set;
        }
        [DataMember]
        public string frequency {
            get;
            set;
        }
        [DataMember]
        public string center1_freq {
            get;
            set;
        }
        [DataMember]
        public string count {
            get;
            set;
        }
        /// <summary>
        /// An array of Sta entries. The separate count member is a string with no link to this
        /// array's length in the code.
        /// </summary>
        [DataMember]
        public Sta[] sta {
            get;
            set;
        }
        [DataMember]
        public string device_id {
            get;
            set;
        }
    }
}
