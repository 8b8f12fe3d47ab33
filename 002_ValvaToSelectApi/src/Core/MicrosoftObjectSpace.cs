/*
 * Implements IObjectSpace over a DssDataServiceContext and hands attach, detach and entity-state
 * checks to that context and to Helper. Detaching by URI first looks the entity up in the context
 * and does nothing if the lookup fails. This class's own TryGetEntity reports no entity for any
 * URI.
 */
using System;
using ValvaTo.Select.Api.Core.HttpOData;

namespace ValvaTo.Select.Api.Core
{
    public class MicrosoftObjectSpace : IObjectSpace
    {
        private readonly DssDataServiceContext _context;

        public MicrosoftObjectSpace(DssDataServiceContext context)
        {
            // Rejecting null here lets every other member use _context without checking it.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        public bool TryGetEntity(Uri uri, out object entity)
        {
            entity = null;
            return false;
        }

        public void Attach(object entity)
        {
            Helper.SetLinks(_context, entity, true);
        }

        public void Detach(object entity)
        {
            _context.Detach(entity);
        }

        public void Detach(Uri entityUri)
        {
            object entity;
            if (_context.TryGetEntity(entityUri, out entity))
            {
                Detach(entity);
            }
        }

        public void EnsureEditableState(object entity, bool allowAttached, out bool isAttached)
        {
            // The RequestInfo passes the context's type name, an empty method name and the service
            // root URI to Helper.CheckEntityState, which assigns isAttached.
            RequestInfo info = new RequestInfo
            {
                ContextName = _context.GetType().Name,
                MethodName = "",
                Uri = _context.ServiceRoot.ToString()
            };

            Helper.CheckEntityState(_context, entity, allowAttached,
                out isAttached, info);
        }
    }
}
