namespace Agilent.Analytical.GC7890.GCModel.AuditTrail
{
	/// <summary>
	/// One line of a method's audit trail: what was done and the text that describes it.
	/// </summary>
	[System.SerializableAttribute()]
	public partial class AuditTrailEntryType
	{
		public OperationEnum Operation { get; set; }

		public string Description { get; set; }

		public AuditTrailEntryType()
		{
		}

		public AuditTrailEntryType(OperationEnum operation, string description)
		{
			Operation = operation;
			Description = description;
		}
	}
}
