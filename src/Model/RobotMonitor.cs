namespace QuavoVio.Model
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using QuavoVio.Data;


	/// <summary>
	/// There are no comments for RobotMonitor in the schema.
	/// </summary>
	[Serializable, DataContract(Namespace="http://www.quavovio.com/Uisp", Name="RobotMonitor"), System.CodeDom.Compiler.GeneratedCodeAttribute("ModelBuilder", "3.0")]
	public class RobotMonitor : Entity
	{
		#region Attributes & Properties
		
		
		/// <summary>
		/// There are no comments for Idagente in the schema.
		/// </summary>
		[DataMember(Name="Idagente", Order=1, IsRequired=true)]
		public Guid Idagente
		{
			// Required Guid key. Unlike the other contracts here, this key is not an integer.
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Nombreagente in the schema.
		/// </summary>
		[DataMember(Name="Nombreagente", Order=2, IsRequired=false)]
		public string Nombreagente
		{
			get;
			set;
		}
		
		/// <summary>
		/// There are no comments for Activo in the schema.
		/// </summary>
		[DataMember(Name="Activo", Order=3, IsRequired=false)]
		public bool? Activo
		{
			// bool?, so null is distinct from false.
			get;
			set;
		}
		#endregion
		
	} // RobotMonitor
} // QuavoVio.Model
