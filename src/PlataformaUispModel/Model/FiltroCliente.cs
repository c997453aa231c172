/*
 * Serializable client filter: lookup by id reads only Id, and name search reads Nombre and
 * Idlocal.
 */
using QuavoVio;
using System.Runtime.Serialization;

namespace PlataformaUispModel.Model
{
    [DataContract]
    public class FiltroCliente
    {
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int Idlocal { get; set; }
    }
}
