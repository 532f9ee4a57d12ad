using System.Collections.Generic;
using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The FRIT constants of a 7820 GC: one block per detector type and position, three channels a
    /// block and five gas entries a channel. Datapackage is the 4200-byte image the instrument sends
    /// with ulFrit and takes with dlFrit.
    /// </summary>
    public class GC
    {
        public Detector FID_f { get; } = new Detector();
        public Detector NPD_f { get; } = new Detector();
        public Detector TCD_f { get; } = new Detector();
        public Detector ECD_f { get; } = new Detector();
        public Detector FPD_f { get; } = new Detector();
        public Detector FID_b { get; } = new Detector();
        public Detector NPD_b { get; } = new Detector();
        public Detector TCD_b { get; } = new Detector();
        public Detector ECD_b { get; } = new Detector();
        public Detector FPD_b { get; } = new Detector();

        /// <summary>
        /// The front blocks come first, then the back blocks, each in the order FID, NPD, TCD, ECD,
        /// FPD. Inside a block the channels run 1 to 3 and the gases H2, N2Air, HeO2, ArMeAr,
        /// Spare. A record holds A, B, C, D, MaxFlow, MaxFlowCal, MinFlowCal and CalTemp
        /// (26 bytes, little-endian) padded to 28, so 10 x 3 x 5 x 28 = 4200 bytes. The setter
        /// needs at least 4200 bytes.
        /// </summary>
        public byte[] Datapackage
        {
            get
            {
                using (MemoryStream stream = new MemoryStream(4200))
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    foreach (Parameter parameter in this.Parameters)
                    {
                        writer.Write(parameter.A);
                        writer.Write(parameter.B);
                        writer.Write(parameter.C);
                        writer.Write(parameter.D);
                        writer.Write(parameter.MaxFlow);
                        writer.Write(parameter.MaxFlowCal);
                        writer.Write(parameter.MinFlowCal);
                        writer.Write(parameter.CalTemp);
                        writer.Write((short)0);
                    }
                    writer.Flush();
                    return stream.ToArray();
                }
            }
            set
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(value)))
                {
                    foreach (Parameter parameter in this.Parameters)
                    {
                        parameter.A = reader.ReadInt32();
                        parameter.B = reader.ReadSingle();
                        parameter.C = reader.ReadSingle();
                        parameter.D = reader.ReadSingle();
                        parameter.MaxFlow = reader.ReadInt32();
                        parameter.MaxFlowCal = reader.ReadInt16();
                        parameter.MinFlowCal = reader.ReadInt16();
                        parameter.CalTemp = reader.ReadInt16();
                        reader.ReadInt16();
                    }
                }
            }
        }

        /// <summary>
        /// Every parameter record in package order.
        /// </summary>
        private IEnumerable<Parameter> Parameters
        {
            get
            {
                foreach (Detector detector in new Detector[] { FID_f, NPD_f, TCD_f, ECD_f, FPD_f, FID_b, NPD_b, TCD_b, ECD_b, FPD_b })
                {
                    foreach (Channel channel in new Channel[] { detector.Channel1, detector.Channel2, detector.Channel3 })
                    {
                        foreach (Gas gas in new Gas[] { channel.H2, channel.N2Air, channel.HeO2, channel.ArMeAr, channel.Spare })
                        {
                            yield return gas.Parameter;
                        }
                    }
                }
            }
        }

        public class Detector
        {
            public Channel Channel1 { get; } = new Channel();
            public Channel Channel2 { get; } = new Channel();
            public Channel Channel3 { get; } = new Channel();
        }

        public class Channel
        {
            public Gas H2 { get; } = new Gas();
            public Gas N2Air { get; } = new Gas();
            public Gas HeO2 { get; } = new Gas();
            public Gas ArMeAr { get; } = new Gas();
            /// <summary>
            /// Channel2.Spare.Parameter.A carries the weldment serial number of the block.
            /// </summary>
            public Gas Spare { get; } = new Gas();
        }

        public class Gas
        {
            public Parameter Parameter { get; } = new Parameter();
        }

        public class Parameter
        {
            public int A { get; set; }
            public float B { get; set; }
            public float C { get; set; }
            public float D { get; set; }
            public int MaxFlow { get; set; }
            public short MaxFlowCal { get; set; }
            public short MinFlowCal { get; set; }
            public short CalTemp { get; set; }
        }
    }
}
