/*
 * Base attribute whose TypeId is a GUID made per instance, so several attributes of one type count
 * as distinct.
 */
using System;

namespace EvtaRix.NET.Base.Attributes
{
    [Serializable]
    public abstract class EldetorAttribute : Attribute
    {
        private readonly Guid guid;

        protected EldetorAttribute()
        {
            guid = Guid.NewGuid();
        }

        public override object TypeId
        {
            get
            {
                return guid;
            }
        }
    }
}
