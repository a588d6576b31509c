// Stand-in for the Exceptionless client (no package registry here serves it): only the members D365Library calls.
// Submit writes the event (message, level, object as JSON) to System.Diagnostics.Trace instead of an Exceptionless server.
using System.Collections.Generic;
using System.Diagnostics;
using Exceptionless.Logging;
using Newtonsoft.Json;

namespace Exceptionless
{
    public class ExceptionlessClient
    {
        public static ExceptionlessClient Default { get; } = new ExceptionlessClient();

        public EventBuilder CreateLog(string message, LogLevel level) => new EventBuilder(message, level);
    }

    public class EventBuilder
    {
        private readonly List<object> objects = new List<object>();
        private readonly string message;
        private readonly LogLevel level;

        internal EventBuilder(string message, LogLevel level)
        {
            this.message = message;
            this.level = level;
        }

        public EventBuilder AddObject(object data)
        {
            objects.Add(data);
            return this;
        }

        public void Submit()
        {
            Trace.WriteLine(JsonConvert.SerializeObject(new { Message = message, Level = level.ToString(), Data = objects }), "Exceptionless");
        }
    }
}

namespace Exceptionless.Logging
{
    public enum LogLevel
    {
        Error
    }
}
