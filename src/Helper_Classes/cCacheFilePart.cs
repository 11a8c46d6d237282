using System;
using IdeaBlade.Persistence;

namespace FrontEnd {
    /// <summary>
    /// One part of the local cache being loaded or saved in pieces (one per page or thread): the
    /// manager it is read through, the file it belongs to ("" when it is kept in memory only), its
    /// entities and their type (null when mixed), whether it came from the data source rather than
    /// a file, and the number of the thread that handles it.
    /// </summary>
    public class cCacheFilePart {
        public PersistenceManager mPersMgr;
        public string fileName;
        public EntityList<Entity> entityList;
        public Type entityType;
        public bool fromDataSource;
        public int threadId;

        public cCacheFilePart(PersistenceManager pPersMgr, string pFileName, EntityList<Entity> pEntityList, Type pEntityType,
                              bool pFromDataSource, int pThreadId) {
            mPersMgr = pPersMgr;
            fileName = pFileName;
            entityList = pEntityList;
            entityType = pEntityType;
            fromDataSource = pFromDataSource;
            threadId = pThreadId;
        }
    }
}
