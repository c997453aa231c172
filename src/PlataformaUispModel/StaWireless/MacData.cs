/*
 * A data contract holding a Machost string and a NombreCliente string.
 */
using System.Runtime.Serialization;

namespace PlataformaUispModel.StaWireless {
    [DataContract]
    public class MacData {
        [DataMember]
        public string Machost {
            get;
            set;
        }
        [DataMember]
        public string NombreCliente {
            get;
            set;
        }
    }
}
