/*
 * Implements IObjectSpace so that it does nothing: lookups find no entity for any URI, attach and
 * detach calls have no effect, and every entity is reported as not attached.
 */
using System;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    public class NullObjectSpace : IObjectSpace
    {
        public bool TryGetEntity(Uri uri, out object entity)
        {
            entity = null;
            return false;
        }

        public void Attach(object entity)
        {
        }

        public void Detach(object entity)
        {
        }

        public void Detach(Uri entityUri)
        {
        }

        public void EnsureEditableState(object entity, bool allowAttached, out bool isAttached)
        {
            isAttached = false;
        }
    }
}
