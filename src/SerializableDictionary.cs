namespace EvveVex.Executive
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// A dictionary that both DataContractSerializer and XmlSerializer write and read back: one Item
	/// element for each entry, holding its Key and its Value as data contracts.
	/// </summary>
	public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
	{
		private static readonly DataContractSerializer sKeySerializer = new DataContractSerializer(typeof(TKey), "Key", "");
		private static readonly DataContractSerializer sValueSerializer = new DataContractSerializer(typeof(TValue), "Value", "");

		/// <inheritdoc />
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>Reads the entries from the element the reader stands on, and that element's end.</summary>
		public void ReadXml(XmlReader reader)
		{
			bool empty = reader.IsEmptyElement;

			reader.ReadStartElement();

			if (empty)
				return;

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				reader.ReadStartElement("Item");
				TKey key = (TKey) sKeySerializer.ReadObject(reader);
				Add(key, (TValue) sValueSerializer.ReadObject(reader));
				reader.ReadEndElement();
			}

			reader.ReadEndElement();
		}

		/// <summary>Writes one Item element for each entry.</summary>
		public void WriteXml(XmlWriter writer)
		{
			foreach (KeyValuePair<TKey, TValue> entry in this)
			{
				writer.WriteStartElement("Item");
				sKeySerializer.WriteObject(writer, entry.Key);
				sValueSerializer.WriteObject(writer, entry.Value);
				writer.WriteEndElement();
			}
		}
	}
}
