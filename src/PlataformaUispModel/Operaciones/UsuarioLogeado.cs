/*
 * A data contract holding an integer Id and a Name, both serialized as data members.
 */
using QuavoVio;
using QuavoVio.Model;
using System.Runtime.Serialization;

namespace PlataformaUispModel.Operaciones
{
    [DataContract]
    public class UsuarioLogeado
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
