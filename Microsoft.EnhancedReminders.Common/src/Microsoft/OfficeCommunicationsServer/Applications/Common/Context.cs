using System;
using System.Globalization;

namespace Microsoft.OfficeCommunicationsServer.Applications.Common
{
    /// <summary>
    /// Tracing context: tags every trace line written for one notification, so the lines of one
    /// delivery can be told apart from the others in the log.
    /// </summary>
    [Serializable]
    public class Context
    {
        /// <summary>
        /// The context of work that belongs to no single notification.
        /// </summary>
        public static readonly Context Global = new Context(Guid.Empty);

        private readonly Guid _id;

        /// <summary>
        /// Initializes a new context with a fresh id.
        /// </summary>
        public Context() : this(Guid.NewGuid())
        {
        }

        private Context(Guid id)
        {
            _id = id;
        }

        public override string ToString()
        {
            return _id == Guid.Empty ? "Global" : _id.ToString("N", CultureInfo.InvariantCulture);
        }
    }
}
