// The DocComment entity: its columns (DocCommentDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DocCommentDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Holds a comment attached to either a sales order or a service order. Create_So and
        /// Create_Service both go through the private Create, which makes the entity in the given
        /// PersistenceManager, generates its Id, fills the shared fields, starts Comment as an
        /// empty string and adds the entity to the manager; each public factory then sets only its
        /// own header id. The ServiceHeader property resolves the parent service order through a
        /// named relation.
        /// </summary>
        protected DocCommentDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(DocComment), name, type, isKey); }
        public static readonly EntityColumn CommentEntityColumn = Column("Comment", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long));
        public static readonly EntityColumn SoHeaderIdEntityColumn = Column("SoHeaderId", typeof(long));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual string Comment { get { return GetColumnValue<string>(CommentEntityColumn); } set { SetColumnValue(CommentEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ServiceHeaderId { get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long SoHeaderId { get { return GetColumnValue<long>(SoHeaderIdEntityColumn); } set { SetColumnValue(SoHeaderIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Read-only: there is no setter, and the parent is found through the
        /// ServiceHeader_DocComment relation in EntityRelations.
        /// </summary>
        public ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_DocComment); } }
    }

    public partial class DocComment : DocCommentDataRow
    {
        protected internal DocComment(DataRowBuilder rb) : base(rb) { }
        // A new comment on a sales order.
        public static DocComment Create_So(PersistenceManager pManager, long pCompanyCode, long pSoHeaderId, long pEmployeeId, DateTime pTimeStamp)
        {
            // Shared setup runs first, so SoHeaderId is set on an entity already added to the
            // manager, and ServiceHeaderId is never assigned on this path.
            DocComment aEntity = Create(pManager, pCompanyCode, pEmployeeId, pTimeStamp);
            aEntity.SoHeaderId = pSoHeaderId;
            return aEntity;
        }

        // A new comment on a service order.
        public static DocComment Create_Service(PersistenceManager pManager, long pCompanyCode, long pServiceHeaderId, long pEmployeeId, DateTime pTimeStamp)
        {
            // Mirrors Create_So: the shared setup adds the entity to the manager before
            // ServiceHeaderId is set, and SoHeaderId is never assigned on this path.
            DocComment aEntity = Create(pManager, pCompanyCode, pEmployeeId, pTimeStamp);
            aEntity.ServiceHeaderId = pServiceHeaderId;
            return aEntity;
        }

        /// <summary>
        /// Private, so outside callers must go through one of the two header-specific factories.
        /// </summary>
        static DocComment Create(PersistenceManager pManager, long pCompanyCode, long pEmployeeId, DateTime pTimeStamp)
        {
            DocComment aEntity = pManager.CreateEntity<DocComment>();
            // The Id is generated before any other field is set and before AddToManager, so the
            // entity enters the manager with its key already in place.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.CompanyCode = pCompanyCode;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.TimeStamp = pTimeStamp;
            // Comment is given a string value up front, so a new entity carries text in that
            // column before the caller writes the actual comment.
            aEntity.Comment = "";
            // Adding to the manager comes last, after every shared field has been assigned.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
