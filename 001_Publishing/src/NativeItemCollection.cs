/*
 * Holds ImportColumn entries and copies them into one unmanaged memory block for native calls.
 * Each Add method builds an ImportColumn through a different constructor and appends it to the
 * list. GetMarshaler returns a NativeBuffer that lays out one ColumnSpec per item, end to end, and
 * GetHandle exposes the start of that block. Dispose releases the marshaled contents of each
 * struct and then the block, so the pointer is only valid until Dispose runs.
 */
using System;
using System.Collections;

[System.Reflection.DefaultMember("Item")]
public sealed class NativeItemCollection : System.Collections.CollectionBase {
    
    public NativeItemCollection() {
    }
    
    public void AddItem(ImportColumn item) {
        base.List.Add(item);
    }
    
    public void AddByName(string Property) {
        this.AddItem(new ImportColumn(Property));
    }
    
    public void AddWithDescription(string Property, string Filter) {
        this.AddItem(new ImportColumn(Property, Filter));
    }
    
    public void AddWithKind(string Property, InteropTypes.ColumnKind Sorting) {
        this.AddItem(new ImportColumn(Property, Sorting));
    }
    
    public void AddWithKindAndDescription(string Property, string Filter, InteropTypes.ColumnKind Sorting) {
        this.AddItem(new ImportColumn(Property, Filter, Sorting));
    }
    
    /// <summary>
    /// Casts the stored item back to ImportColumn. An index outside 0 to Count-1 throws from the
    /// underlying list.
    /// </summary>
    public ImportColumn ItemAt(int Index) {
        return ((ImportColumn)(base.List[Index]));
    }

    internal NativeBuffer GetMarshaler() {
        return new NativeBuffer(this);
    }
    
    internal struct NativeBuffer : System.IDisposable {
        
        private System.IntPtr handle;
        
        private int count;
        
        /// <summary>
        /// The item count is read once here, so items added to the collection afterwards are not in
        /// the buffer.
        /// </summary>
        public NativeBuffer(NativeItemCollection Items) {
            this.count = Items.Count;
            // An empty collection allocates nothing and leaves the handle at zero, which Dispose
            // treats as nothing to free.
            if ((this.count == 0)) {
                this.handle = System.IntPtr.Zero;
                return;
            }
            int StructSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(InteropTypes.Interop2.ColumnSpec));
            // All items share one block. For example, with a struct size of 16 bytes and 3 items,
            // 48 bytes are allocated and the structs start at offsets 0, 16 and 32.
            this.handle = System.Runtime.InteropServices.Marshal.AllocHGlobal((this.count * StructSize));
            // The pointer is widened to long for the arithmetic, so it holds in both 32-bit and
            // 64-bit processes.
            long p = this.handle.ToInt64();
            foreach (ImportColumn itemFilter in Items) {
                InteropTypes.Interop2.ColumnSpec ItemData = itemFilter.ToColumnSpec();
                // The last argument is false because the newly allocated memory holds no earlier
                // struct whose contents would need freeing.
                System.Runtime.InteropServices.Marshal.StructureToPtr(ItemData, ((System.IntPtr)(p)), false);
                p = (p + StructSize);
            }
        }
        
        public System.IntPtr GetHandle() {
            return this.handle;
        }
        
        public void Dispose() {
            if ((this.handle != System.IntPtr.Zero)) {
                System.Type StructType = typeof(InteropTypes.Interop2.ColumnSpec);
                int StructSize = System.Runtime.InteropServices.Marshal.SizeOf(StructType);
                long p = this.handle.ToInt64();
                for (int i = 0; (i < this.count); i = (i + 1)) {
                    // Frees any memory the marshaler allocated for fields inside each struct,
                    // before the block itself is released.
                    System.Runtime.InteropServices.Marshal.DestroyStructure(((System.IntPtr)(p)), StructType);
                    p = (p + StructSize);
                }
                System.Runtime.InteropServices.Marshal.FreeHGlobal(this.handle);
                // Zeroing the handle and count means a repeated Dispose on this same value skips
                // the free.
                this.handle = System.IntPtr.Zero;
                this.count = 0;
            }
        }
    }
}
