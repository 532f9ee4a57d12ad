/*
 * Holds one EEPROM entry (address, offset, data type and value) and writes it as XML: an
 * EntryAddress element with an address attribute, wrapping one Entry element whose offset and
 * dataType attributes come before the value as text.
 */
using System;
using System.IO;
using System.Xml;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class EepromBlock
	{

        public EepromBlock(int address, int offset, Type dataType, object data)
        {
            EntryAddress = address;
            EntryOffset = offset;
            DataType = dataType;
            Data = data;

        }

		private int EntryAddress;
		private int EntryOffset;
		private Type DataType;
		private object Data;

        public void WriteToStream(Stream stream)
        {
            // Disposing the writer flushes it, but the stream stays open because default XmlWriter
            // settings leave CloseOutput false.
            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                this.WriteToStream(writer);
            }
        }

        public void WriteToStream(XmlWriter writer)
        {
            writer.WriteStartElement("EntryAddress");
            writer.WriteStartAttribute("address");
            writer.WriteValue(EntryAddress);
            writer.WriteEndAttribute();

            writer.WriteStartElement("Entry");
            writer.WriteStartAttribute("offset");
            writer.WriteValue(EntryOffset);
            writer.WriteEndAttribute();

            writer.WriteStartAttribute("dataType");
            // Type.ToString gives the full type name, for example System.Int32 for typeof(int).
            writer.WriteValue(DataType.ToString());
            writer.WriteEndAttribute();

            writer.WriteValue(Data);
            writer.WriteEndElement();

            writer.WriteEndElement();

        }
	}

}
