using QuavoVio.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.Common;

namespace QuavoVio.Model
{
    [Serializable()]
    [DataContract(Namespace = "http://www.quavovio.com/Uisp", Name="InventarioEquipo")]
    [GeneratedCode("ModelBuilder","3.0")]
    public class InventarioEquipo: Entity {
		[DataMember(Name = "Id", IsRequired = true, Order = 1)]
		public int Id { get; set; } 
		[DataMember(Name = "Mac", IsRequired = true, Order = 2)]
		public string Mac { get; set; } 
		[DataMember(Name = "Tipo", IsRequired = true, Order = 3)]
		public string Tipo { get; set; } 
		[DataMember(Name = "Fechacompra", IsRequired = true, Order = 4)]
		public DateTime Fechacompra { get; set; } 
		[DataMember(Name = "Costocompra", IsRequired = false, Order = 5)]
		public decimal? Costocompra { get; set; } 
		[DataMember(Name = "Activo", IsRequired = true, Order = 6)]
		public bool Activo { get; set; } 
		[DataMember(Name = "Usuarioalta", IsRequired = false, Order = 7)]
		public string Usuarioalta { get; set; } 
		[DataMember(Name = "Device_Id", IsRequired = false, Order = 8)]
		public string Device_Id { get; set; } 
		[DataMember(Name = "Modelo", IsRequired = false, Order = 9)]
		public string Modelo { get; set; } 
		[DataMember(Name = "Marca", IsRequired = false, Order = 10)]
		public string Marca { get; set; } 
		[DataMember(Name = "Idlocal", IsRequired = false, Order = 11)]
		public long? Idlocal { get; set; }

        [DataMember]
        public string StrFechaCompra { get; set; }
    }
}
