/*
 * A serializable data contract that extends Entity and carries four figures: a decimal Inversion
 * amount and three integer counts.
 */
using QuavoVio.Data;
using QuavoVio.Serialization;
using System.Runtime.Serialization;


namespace QuavoVio.Model
{
    [DataContract]
    public class DashboardEntidad : Entity
    {
        [DataMember]
        public decimal Inversion { get; set; }

        [DataMember]
        public int Numeroclientes { get; set; }

        [DataMember]
        public int Numerobajas { get; set; }
        [DataMember]
        public int Numerocpe { get; set; }
    }
}
