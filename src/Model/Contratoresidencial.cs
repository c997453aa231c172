using QuavoVio.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.Common;

namespace QuavoVio.Model
{
    [Serializable()]
    [DataContract(Namespace = "http://www.quavovio.com/Uisp", Name="Contratoresidencial")]
    [GeneratedCode("ModelBuilder","3.0")]
    public class Contratoresidencial: Entity {
		[DataMember(Name = "Id", IsRequired = true, Order = 1)]
		public int Id { get; set; } 
		[DataMember(Name = "Idcliente", IsRequired = true, Order = 2)]
		public int Idcliente { get; set; } 
		[DataMember(Name = "Idplan", IsRequired = false, Order = 3)]
		public int? Idplan { get; set; } 
		[DataMember(Name = "Nomac", IsRequired = false, Order = 4)]
		public string Nomac { get; set; } 
		[DataMember(Name = "Nomacrouter", IsRequired = false, Order = 5)]
		public string Nomacrouter { get; set; } 
		[DataMember(Name = "Fechacontrato", IsRequired = false, Order = 6)]
		public DateTime? Fechacontrato { get; set; } 
		[DataMember(Name = "Diaslimitepago", IsRequired = false, Order = 7)]
		public int? Diaslimitepago { get; set; } 
		[DataMember(Name = "Estado", IsRequired = false, Order = 8)]
		public int? Estado { get; set; } 
		[DataMember(Name = "Suspenderautomaticamente", IsRequired = false, Order = 9)]
		public bool? Suspenderautomaticamente { get; set; } 
		[DataMember(Name = "Meses", IsRequired = false, Order = 10)]
		public int? Meses { get; set; } 
		[DataMember(Name = "Latitud", IsRequired = false, Order = 11)]
		public string Latitud { get; set; } 
		[DataMember(Name = "Altitud", IsRequired = false, Order = 12)]
		public string Altitud { get; set; } 
		[DataMember(Name = "Activo", IsRequired = false, Order = 13)]
		public bool? Activo { get; set; } 
		[DataMember(Name = "Idlocal", IsRequired = false, Order = 14)]
		public int? Idlocal { get; set; }

        [DataMember]
        public string Nombrecompleto { get; set; }

        [DataMember]        
        public string Equipo { get; set; }

        [DataMember]
        public string Router { get; set; }

        [DataMember]
        public string Plan { get; set; }

        [DataMember]
        public decimal Costo { get; set; }

    }
}
