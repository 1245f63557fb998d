using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace IxdeNia.Registries.Business
{
    /// <summary>
    /// Change tracking for entities edited while detached from a data context: a root entity and its children
    /// are brought into a new context with SynchroniseWithDataContext, new ones (key 0) inserted, existing ones
    /// attached as modified, and those marked with SetAsDeleteOnSubmit deleted.
    /// </summary>
    public abstract class EntityBase
    {
        private bool _deleteOnSubmit;

        /// <summary>True while the entity has not been saved (its database-generated key is still 0).</summary>
        protected abstract bool IsNew { get; }

        /// <summary>The child entities that are saved with this one.</summary>
        protected virtual IEnumerable<EntityBase> ChildEntities()
        {
            yield break;
        }

        public void SetAsChangeTrackingRoot()
        {
            _deleteOnSubmit = false;
        }

        public void SetAsDeleteOnSubmit()
        {
            _deleteOnSubmit = true;
        }

        public void SynchroniseWithDataContext(DataContext db)
        {
            List<EntityBase> children = new List<EntityBase>(ChildEntities());
            foreach (EntityBase child in children)
                if (child.IsNew && !child._deleteOnSubmit)
                    db.GetTable(child.GetType()).InsertOnSubmit(child);
            Synchronise(db, this);
            foreach (EntityBase child in children)
                if (!child.IsNew)
                    Synchronise(db, child);
        }

        private static void Synchronise(DataContext db, EntityBase entity)
        {
            ITable table = db.GetTable(entity.GetType());
            if (entity.IsNew)
            {
                if (!entity._deleteOnSubmit && table.GetOriginalEntityState(entity) == null)
                    table.InsertOnSubmit(entity);
                return;
            }
            if (table.GetOriginalEntityState(entity) == null)
                table.Attach(entity, !entity._deleteOnSubmit);
            if (entity._deleteOnSubmit)
                table.DeleteOnSubmit(entity);
        }
    }
}
