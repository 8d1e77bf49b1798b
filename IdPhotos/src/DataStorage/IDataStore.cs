/*
 * Contract for a store that reports whether data exists and saves or loads raw bytes.
 */
namespace DataStorage {
    public interface IDataStore {
        
        bool Exists();
        
        bool Save(byte[] data);
        
        byte[] Load();
    }
}
