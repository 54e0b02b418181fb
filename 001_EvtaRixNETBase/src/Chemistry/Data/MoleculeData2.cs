namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;
    using System.Runtime.Serialization;
    using EvtaRix.NET.Base.Chemistry.Format;

    [Serializable]
    public abstract class MoleculeData2<T> : IMoleculeData2<T>, ISerializable
    {
        protected MoleculeData2(T value, MoleculeFormat format)
        {
            Value = value;
            Format = format;
        }

        protected MoleculeData2(SerializationInfo info, StreamingContext context)
        {
            Value = (T)info.GetValue("Value", typeof(T));
            Format = (MoleculeFormat)info.GetValue("Format", typeof(MoleculeFormat));
        }

        public T Value { get; private set; }

        public MoleculeFormat Format { get; private set; }

        public abstract IMoleculeData2<T> Clone();

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Value", Value);
            info.AddValue("Format", Format);
        }
    }
}
