using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IEventsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Get a collection of alarm events waiting for acknowledgement (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of alarm events that have not yet been acknowledged.
        /// </remarks>
        /// <param name="maxRows">maximum rows to include in query (optional)</param>
        /// <param name="eventId">alarm id to filter query (optional)</param>
        /// <param name="address">for an alarm, this is the node to filter</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;EventLocal&gt;</returns>
        List<EventLocal> EventsGetUnacknowledgedAlarms (int? maxRows = null, int? eventId = null, int? address = null, string authorization = null);

        /// <summary>
        /// Get a collection of alarm events waiting for acknowledgement (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of alarm events that have not yet been acknowledged.
        /// </remarks>
        /// <param name="maxRows">maximum rows to include in query (optional)</param>
        /// <param name="eventId">alarm id to filter query (optional)</param>
        /// <param name="address">for an alarm, this is the node to filter</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;EventLocal&gt;</returns>
        ApiResponse< List<EventLocal> > EventsGetUnacknowledgedAlarmsWithHttpInfo (int? maxRows = null, int? eventId = null, int? address = null, string authorization = null);
        /// <summary>
        /// Acknowledge a single alarm entry or multiple (synchronous)
        /// </summary>
        /// <remarks>
        /// Acknowledges one or or multiple alarms based on supplied parameters.
        /// </remarks>
        /// <param name="eventId">The id of the acknowledged alarm (optional)</param>
        /// <param name="address">For an alarm, this is the velvadex device node    Alarms will be aknowledged    for all nodes if set to 0 (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Object</returns>
        Object EventsAcknowledgeAlarms (int? eventId = null, int? address = null, string authorization = null);

        /// <summary>
        /// Acknowledge a single alarm entry or multiple (synchronous)
        /// </summary>
        /// <remarks>
        /// Acknowledges one or or multiple alarms based on supplied parameters.
        /// </remarks>
        /// <param name="eventId">The id of the acknowledged alarm (optional)</param>
        /// <param name="address">For an alarm, this is the velvadex device node    Alarms will be aknowledged    for all nodes if set to 0 (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Object</returns>
        ApiResponse< Object > EventsAcknowledgeAlarmsWithHttpInfo (int? eventId = null, int? address = null, string authorization = null);
        /// <summary>
        /// Get a collection of events (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="rowCount">The maximum number of history entries to return (optional)</param>
        /// <param name="where">A &#39;where&#39; filter to limit the data returned from the server Samples: &#x60;where&#x3D;address&#x3D;0&#x60; &x60;where&#x3D;address BETWEEN 10 AND 20&x60; &x60;where&#x3D;address IN (10,11,12,13,14,15)&x60; &x60;where&#x3D;dateTime BETWEEN &#39;2019-03-01&#39; AND &#39;2019-04-29&#39;&x60; (optional)</param>
        /// <param name="orderBy">A &#39;orderby&#39; expression to sort the data returned from the server Samples: &#x60;orderby&#x3D;dateTime&#x60; &x60;orderby&#x3D;:dateTime x60; (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;EventLocal&gt;</returns>
        List<EventLocal> EventsGetEvents (int? rowCount = null, string where = null, string orderBy = null, string authorization = null);

        /// <summary>
        /// Get a collection of events (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="rowCount">The maximum number of history entries to return (optional)</param>
        /// <param name="where">A &#39;where&#39; filter to limit the data returned from the server Samples: &#x60;where&#x3D;address&#x3D;0&#x60; &x60;where&#x3D;address BETWEEN 10 AND 20&x60; &x60;where&#x3D;address IN (10,11,12,13,14,15)&x60; &x60;where&#x3D;dateTime BETWEEN &#39;2019-03-01&#39; AND &#39;2019-04-29&#39;&x60; (optional)</param>
        /// <param name="orderBy">A &#39;orderby&#39; expression to sort the data returned from the server Samples: &#x60;orderby&#x3D;dateTime&#x60; &x60;orderby&#x3D;:dateTime x60; (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;EventLocal&gt;</returns>
        ApiResponse< List<EventLocal> > EventsGetEventsWithHttpInfo (int? rowCount = null, string where = null, string orderBy = null, string authorization = null);
        /// <summary>
        /// Get a collection of the latest unknown tokens (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="max">The maximum number of history entries to return (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;Event&gt;</returns>
        List<Event> EventsGetLatestUnknownTokens (int? max = null, string authorization = null);

        /// <summary>
        /// Get a collection of the latest unknown tokens (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="max">The maximum number of history entries to return (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;Event&gt;</returns>
        ApiResponse< List<Event> > EventsGetLatestUnknownTokensWithHttpInfo (int? max = null, string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Get a collection of alarm events waiting for acknowledgement (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of alarm events that have not yet been acknowledged.
        /// </remarks>
        /// <param name="maxRows">maximum rows to include in query (optional)</param>
        /// <param name="eventId">alarm id to filter query (optional)</param>
        /// <param name="address">for an alarm, this is the node to filter</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;EventLocal&gt;</returns>
        System.Threading.Tasks.Task<List<EventLocal>> EventsGetUnacknowledgedAlarmsAsync (int? maxRows = null, int? eventId = null, int? address = null, string authorization = null);

        /// <summary>
        /// Get a collection of alarm events waiting for acknowledgement (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of alarm events that have not yet been acknowledged.
        /// </remarks>
        /// <param name="maxRows">maximum rows to include in query (optional)</param>
        /// <param name="eventId">alarm id to filter query (optional)</param>
        /// <param name="address">for an alarm, this is the node to filter</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;EventLocal&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<EventLocal>>> EventsGetUnacknowledgedAlarmsAsyncWithHttpInfo (int? maxRows = null, int? eventId = null, int? address = null, string authorization = null);
        /// <summary>
        /// Acknowledge a single alarm entry or multiple (asynchronous)
        /// </summary>
        /// <remarks>
        /// Acknowledges one or or multiple alarms based on supplied parameters.
        /// </remarks>
        /// <param name="eventId">The id of the acknowledged alarm (optional)</param>
        /// <param name="address">For an alarm, this is the velvadex device node    Alarms will be aknowledged    for all nodes if set to 0 (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> EventsAcknowledgeAlarmsAsync (int? eventId = null, int? address = null, string authorization = null);

        /// <summary>
        /// Acknowledge a single alarm entry or multiple (asynchronous)
        /// </summary>
        /// <remarks>
        /// Acknowledges one or or multiple alarms based on supplied parameters.
        /// </remarks>
        /// <param name="eventId">The id of the acknowledged alarm (optional)</param>
        /// <param name="address">For an alarm, this is the velvadex device node    Alarms will be aknowledged    for all nodes if set to 0 (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> EventsAcknowledgeAlarmsAsyncWithHttpInfo (int? eventId = null, int? address = null, string authorization = null);
        /// <summary>
        /// Get a collection of events (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="rowCount">The maximum number of history entries to return (optional)</param>
        /// <param name="where">A &#39;where&#39; filter to limit the data returned from the server Samples: &#x60;where&#x3D;address&#x3D;0&#x60; &x60;where&#x3D;address BETWEEN 10 AND 20&x60; &x60;where&#x3D;address IN (10,11,12,13,14,15)&x60; &x60;where&#x3D;dateTime BETWEEN &#39;2019-03-01&#39; AND &#39;2019-04-29&#39;&x60; (optional)</param>
        /// <param name="orderBy">A &#39;orderby&#39; expression to sort the data returned from the server Samples: &#x60;orderby&#x3D;dateTime&#x60; &x60;orderby&#x3D;:dateTime x60; (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;EventLocal&gt;</returns>
        System.Threading.Tasks.Task<List<EventLocal>> EventsGetEventsAsync (int? rowCount = null, string where = null, string orderBy = null, string authorization = null);

        /// <summary>
        /// Get a collection of events (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="rowCount">The maximum number of history entries to return (optional)</param>
        /// <param name="where">A &#39;where&#39; filter to limit the data returned from the server Samples: &#x60;where&#x3D;address&#x3D;0&#x60; &x60;where&#x3D;address BETWEEN 10 AND 20&x60; &x60;where&#x3D;address IN (10,11,12,13,14,15)&x60; &x60;where&#x3D;dateTime BETWEEN &#39;2019-03-01&#39; AND &#39;2019-04-29&#39;&x60; (optional)</param>
        /// <param name="orderBy">A &#39;orderby&#39; expression to sort the data returned from the server Samples: &#x60;orderby&#x3D;dateTime&#x60; &x60;orderby&#x3D;:dateTime x60; (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;EventLocal&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<EventLocal>>> EventsGetEventsAsyncWithHttpInfo (int? rowCount = null, string where = null, string orderBy = null, string authorization = null);
        /// <summary>
        /// Get a collection of the latest unknown tokens (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="max">The maximum number of history entries to return (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;Event&gt;</returns>
        System.Threading.Tasks.Task<List<Event>> EventsGetLatestUnknownTokensAsync (int? max = null, string authorization = null);

        /// <summary>
        /// Get a collection of the latest unknown tokens (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of events. Querying options available: rowcount, filtering and ordering.
        /// </remarks>
        /// <param name="max">The maximum number of history entries to return (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;Event&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Event>>> EventsGetLatestUnknownTokensAsyncWithHttpInfo (int? max = null, string authorization = null);
        #endregion Asynchronous Operations
    }
}
