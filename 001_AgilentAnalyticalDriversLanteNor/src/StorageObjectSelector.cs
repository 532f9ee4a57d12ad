using System;
using System.Xml.Serialization;

namespace Agilent.Analytical.Drivers.LanteNor {
	/// <summary>
	/// Names one stored object (a method or a sequence) by storage domain and id, as the service
	/// takes it. The sequence request arguments derive from it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = ContractNamespace.Value)]
	[XmlInclude(typeof(SequenceElementSelector))]
	public class StorageObjectSelector {
		[XmlAttribute]
		public StorageDomainSelector Domain { get; set; }
		[XmlAttribute]
		public int ID { get; set; }

		public StorageObjectSelector() {}

		public StorageObjectSelector(StorageDomain domain, int id) {
			this.Domain = domain;
			this.ID = id;
		}

		public StorageObjectSelector(StorageUri which) : this(which.Domain, which.ID) {}

		/// <summary>
		/// The id form of the address maps directly. The name form is looked up in the method
		/// catalog of the address's domain; an unknown name throws InstrumentUriFormatException.
		/// </summary>
		public static StorageObjectSelector MethodSelector(LanteNorConnection connection, MethodUri which) {
			if (String.IsNullOrEmpty(which.Name))
				return new StorageObjectSelector(which.Domain, which.ID);
			MethodCatalog catalog = connection.GetMethodCatalog(which.Domain);
			if (catalog != null && catalog.NamedMethod != null) {
				foreach (MethodCatalogElement element in catalog.NamedMethod) {
					if (element.Name == which.Name)
						return new StorageObjectSelector(which.Domain, element.ID);
				}
			}
			throw new InstrumentUriFormatException("Unknown method name " + which.Name);
		}
	}

	[Serializable]
	[XmlType(Namespace = ContractNamespace.Value)]
	public class RelativeSequenceSystemState {
		public ushort Position { get; set; }
		public StorageObjectSelector Sequence { get; set; }

		public RelativeSequenceSystemState() {}

		public RelativeSequenceSystemState(ushort position, StorageObjectSelector sequence) {
			this.Position = position;
			this.Sequence = sequence;
		}
	}
}
