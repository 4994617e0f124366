// Stand-in for Google.Apis.Calendar.v3.Data.
namespace Google.Apis.Calendar.v3.Data;

/// <summary>
/// Unlike the library's Events and Event, which carry many more members, these keep only the few
/// the pages read.
/// </summary>
public class Events { public System.Collections.Generic.IList<Event> Items; }

public class Event
{
    public string Summary;
    public EventDateTime Start;
}

public class EventDateTime { public System.DateTime? DateTime; }
