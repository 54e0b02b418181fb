/*
 * Wraps a private List of IMolecule behind IList, passing every incoming molecule through the
 * CheckNull extension before the list sees it; all other calls forward unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Chemistry
{
   public sealed class MoleculeCollection : IList<IMolecule>
   {
      private readonly IList<IMolecule> molecules;

      public MoleculeCollection()
      {
         molecules = new List<IMolecule>();
      }

      public MoleculeCollection(IEnumerable<IMolecule> molecules)
      {
         // Copies the given sequence into a new List, so later changes to the source sequence
         // leave this collection unchanged.
         this.molecules = new List<IMolecule>(molecules);
      }

      public int IndexOf(IMolecule item)
      {
         return molecules.IndexOf(item.CheckNull("item"));
      }

      public void Insert(int index, IMolecule item)
      {
         molecules.Insert(index, item.CheckNull("item"));
      }

      public void RemoveAt(int index)
      {
         molecules.RemoveAt(index);
      }

      public IMolecule this[int index]
      {
         get { return molecules[index]; }
         // Replacing an element goes through CheckNull, just as Add and Insert do.
         set { molecules[index] = value.CheckNull("Molecule"); }
      }

      public void Add(IMolecule item)
      {
         molecules.Add(item.CheckNull("item"));
      }

      public void Clear()
      {
         molecules.Clear();
      }

      public bool Contains(IMolecule item)
      {
         // Lookups also pass the argument through CheckNull, so IndexOf, Contains and Remove apply
         // the same rule to their input as insertion does.
         return molecules.Contains(item.CheckNull("item"));
      }

      public void CopyTo(IMolecule[] array, int arrayIndex)
      {
         molecules.CopyTo(array, arrayIndex);
      }

      public int Count
      {
         get { return molecules.Count; }
      }

      public bool IsReadOnly
      {
         // Reports the inner List's flag, which is false for a List, so the mutating methods above
         // are usable.
         get { return molecules.IsReadOnly; }
      }

      public bool Remove(IMolecule item)
      {
         return molecules.Remove(item.CheckNull("item"));
      }

      public IEnumerator<IMolecule> GetEnumerator()
      {
         return molecules.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return molecules.GetEnumerator();
      }
   }
}
