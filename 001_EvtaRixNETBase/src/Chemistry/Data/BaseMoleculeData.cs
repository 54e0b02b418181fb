namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Molecule data as bytes or text, with its format. The copy constructor takes the values of
    /// another data object.
    /// </summary>
    [Serializable]
    public abstract class BaseMoleculeData<TFormat> : IMoleculeData<TFormat>, ISerializable
    {
        protected BaseMoleculeData()
        {
        }

        protected BaseMoleculeData(TFormat format)
        {
            Format = format;
        }

        protected BaseMoleculeData(byte[] binaryData, TFormat format)
            : this(format)
        {
            BinaryData = binaryData;
        }

        protected BaseMoleculeData(string stringData, TFormat format)
            : this(format)
        {
            StringData = stringData;
        }

        protected BaseMoleculeData(IMoleculeData<TFormat> moleculeData)
            : this(moleculeData.BinaryData, moleculeData.Format)
        {
            StringData = moleculeData.StringData;
        }

        protected BaseMoleculeData(SerializationInfo info, StreamingContext context)
        {
            BinaryData = (byte[])info.GetValue("BinaryData", typeof(byte[]));
            StringData = info.GetString("StringData");
            Format = (TFormat)info.GetValue("Format", typeof(TFormat));
        }

        public byte[] BinaryData { get; set; }

        public string StringData { get; set; }

        public TFormat Format { get; set; }

        public abstract IMoleculeData<TFormat> Clone();

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BinaryData", BinaryData);
            info.AddValue("StringData", StringData);
            info.AddValue("Format", Format);
        }
    }
}
