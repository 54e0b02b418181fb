/*
 * Describes one editor edit by operation, object type and id, with value equality so changes can
 * be compared or used as keys.
 */
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a change.
    /// </summary>
    public class Change
    {
        public Operation Operation { get; set; }

        public ObjectType ObjectType { get; set; }

        public string ObjectId { get; set; }

        public override bool Equals(object obj)
        {
            Change other = obj as Change;

            // Equal only when all three fields match; ObjectId compares by string value, and a
            // null or non-Change argument yields false.
            return other != null && this.Operation == other.Operation
                                 && this.ObjectType == other.ObjectType
                                 && this.ObjectId == other.ObjectId;
        }

        public override int GetHashCode()
        {
            // Mixes the same three fields used by Equals, so equal changes always share a hash; a
            // null ObjectId hashes through the default comparer without throwing.
            int hashCode = 1030840647;
            hashCode = hashCode * -1521134295 + this.Operation.GetHashCode();
            hashCode = hashCode * -1521134295 + this.ObjectType.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ObjectId);
            return hashCode;
        }

        public override string ToString()
        {
            return $"Operation: {this.Operation}, ObjectType: {this.ObjectType}, ObjectId: {this.ObjectId}";
        }
    }
}
