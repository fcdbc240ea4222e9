/*
 * Gathers domain notifications that MediatR delivers to Handle into an in-memory list, so later
 * code can ask whether any were raised and read them. They can be read either as the raw list or
 * grouped into arrays by key. Clear and Dispose replace the list with a new empty one. What a
 * caller sees therefore depends on how long the handler instance is kept.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace valdaRia.Domain.Core.Notifications
{
    public class DomainNotificationHandler : IDomainNotificationHandler
    {
        /// <summary>
        /// Clear swaps in a new list instead of emptying this one, so a list a caller got earlier
        /// from GetNotifications keeps its old entries.
        /// </summary>
        private List<DomainNotification> _notifications;

        private bool disposedValue;

        public DomainNotificationHandler()
        {
            _notifications = new List<DomainNotification>();
        }

        /// <summary>
        /// Appends every notification, duplicates included, and finishes synchronously.
        /// </summary>
        public Task Handle(DomainNotification notification, CancellationToken cancellationToken)
        {
            _notifications.Add(notification);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gathers all values under each distinct key, so (Name,"a"), (Name,"b"), (Age,"c") give
        /// Name → ["a","b"] and Age → ["c"]. An empty list gives an empty dictionary.
        /// </summary>
        public virtual Dictionary<string, string[]> GetNotificationsByKey()
        {
            var allErrorKeys = _notifications
                .Select(s => s.Key).Distinct();
            var result = new Dictionary<string, string[]>();

            foreach (var key in allErrorKeys)
            {
                result[key] = _notifications.Where(w => w.Key.Equals(key))
                    .Select(s => s.Value).ToArray();
            }
            return result;
        }
        /// <summary>
        /// Hands out the live list rather than a copy, so a caller that changes it changes the
        /// handler's state.
        /// </summary>
        public virtual List<DomainNotification> GetNotifications()
        {
            return _notifications;
        }
        /// <summary>
        /// Goes through the virtual GetNotifications, so an override of that method also changes
        /// this answer.
        /// </summary>
        public virtual bool HasNotifications()
        {
            return GetNotifications().Any();
        }

        public void Clear()
        {
            _notifications = new List<DomainNotification>();
        }
        /// <summary>
        /// disposedValue makes sure Clear runs only on the first call, however many times Dispose
        /// is called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Clear();
                }
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            // ไม่แก้ไขโค้ดนี้ ให้ใส่โค้ดการล้างหลังการล้างข้อมูลไว้ในเมธอด 'Dispose(bool disposing)'
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
