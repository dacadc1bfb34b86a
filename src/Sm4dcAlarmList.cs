/*
 * Keeps the list of Sm4dcSnmpObject instances that are currently in an alarm status and raises
 * StateChanged when that list changes. A status change goes through UpdateSnmpObjectAlarmState,
 * which removes any entry with the same ID and adds a fresh one if the new status is a warning or
 * failure level. DisableOnChangeEvent suspends notifications during a batch of updates, and
 * EnableOnChangeEvent can then raise one summary event. The warning and failure counts are
 * recomputed from the statuses on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace pridania.sm4dc
{
  public class Sm4dcAlarmList : Sm4dcList<Sm4dcAlarmObject>
  {
    /// <summary>
    /// While this is false, FireStateChangedEvent does nothing. The constructor sets it, so events
    /// start enabled.
    /// </summary>
    private bool _onChangeEventEnabled;
    /// <summary>
    /// Set by every add or remove and cleared only by DisableOnChangeEvent, so it records changes
    /// made since the last suspension.
    /// </summary>
    private bool _changeNoticed;

    public Sm4dcAlarmList()
    {
      _onChangeEventEnabled = true;
    }

    // events -----------------------------------------------------------------
    public event Sm4dcAlarmListDelegate StateChanged;

    // properties -------------------------------------------------------------
    public int WarningsCount
    {
      get
      {
        // Warning levels are LowerNonCritical, UpperNonCritical and Warning. FailuresCount counts
        // the other four alarm statuses accepted by AddAlarmObject.
        return this.Count(o => o.Status == (int)Sm4dc.Status.LowerNonCritical ||
                               o.Status == (int)Sm4dc.Status.UpperNonCritical ||
                               o.Status == (int)Sm4dc.Status.Warning);
      }
    }
    public int FailuresCount
    {
      get
      {
        return this.Count(o => o.Status == (int)Sm4dc.Status.LowerCritical ||
                               o.Status == (int)Sm4dc.Status.UpperCritical ||
                               o.Status == (int)Sm4dc.Status.Major ||
                               o.Status == (int)Sm4dc.Status.Critical);
      }
    }
    // methods ----------------------------------------------------------------

    // alarm list -------------------------------------------------------------
    public void DisableOnChangeEvent()
    {
      _onChangeEventEnabled = false;
      _changeNoticed = false;
    }
    // if list was changed and raiseChangeEvent is true - event is fired
    public void EnableOnChangeEvent(bool raiseChangeEvent)
    {
      _onChangeEventEnabled = true;
      // The event carries null because several alarms may have changed while events were
      // suspended.
      if (_changeNoticed && raiseChangeEvent)
        FireStateChangedEvent(null);
    }
    public SortableBindingList<Sm4dcAlarmObject> GetAlarmObjects(DateTime begin, DateTime end, string filter)
    {
      // TimeOn is parsed on every comparison and only its date part is compared, so a midnight end
      // date still includes that whole day. The filter matches Name, Location or Type, ignoring
      // case.
      var res = this.Where(o => DateTime.Parse(o.TimeOn).Date >= begin && DateTime.Parse(o.TimeOn).Date <= end &&
                                (o.Name.ToLower().Contains(filter.ToLower()) || o.Location.ToLower().Contains(filter.ToLower()) || o.Type.ToLower().Contains(filter.ToLower())))
                    .ToList();
      // The sort uses the TimeOn text, not the parsed date.
      return new SortableBindingList<Sm4dcAlarmObject>(res.OrderByDescending(o => o.TimeOn));  // sorted by time descending
    }
    public void RemoveOldObjects(Sm4dcAlarmList list, int days)
    {
      foreach (var item in list.ToList())
      {
        // Removes entries from the list passed in whose TimeOn is more than days days before now.
        // Looping over a ToList copy allows removal inside the loop.
        if (DateTime.Parse(item.TimeOn) < DateTime.Now.AddDays(-days))   // TimesOn < now - maximum time
          list.Remove(item);   // remove from list
      }
    }
    public Sm4dcAlarmObject RemoveAlarmObject(Sm4dcSnmpObject snmpobj, bool raiseChangeEvent)
    {
      var obj = this.FirstOrDefault(o => o.ID == snmpobj.ID);
      if (obj != null)
      {
        // The returned entry is stamped with TimeOff, so the caller receives it marked as ended.
        obj.TimeOff = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        Remove(obj);
        _changeNoticed = true;
      }
      if (raiseChangeEvent && obj != null)
        FireStateChangedEvent(null);
      return obj;
    }
    public Sm4dcAlarmObject AddAlarmObject(Sm4dcSnmpObject snmpobj)
    {
      Sm4dcAlarmObject obj = null;
      // Only these seven statuses create an entry. Any other status leaves the list unchanged and
      // returns null.
      if (snmpobj.Status == (int)Sm4dc.Status.LowerCritical ||
          snmpobj.Status == (int)Sm4dc.Status.LowerNonCritical ||
          snmpobj.Status == (int)Sm4dc.Status.UpperNonCritical ||
          snmpobj.Status == (int)Sm4dc.Status.UpperCritical ||
          snmpobj.Status == (int)Sm4dc.Status.Warning ||
          snmpobj.Status == (int)Sm4dc.Status.Major ||
          snmpobj.Status == (int)Sm4dc.Status.Critical)
      {
        obj = new Sm4dcAlarmObject(snmpobj);
        Add(obj);
        _changeNoticed = true;
      }
      return obj;
    }
    public Sm4dcAlarmObject UpdateSnmpObjectAlarmState(Sm4dcSnmpObject snmpobj, bool raiseChangeEvent)
    {
      // The removal runs first and without an event, so an alarm is replaced rather than
      // duplicated and at most one event is raised. For example, Warning to Critical replaces the
      // entry and fires with the new one, while Critical back to a normal status fires with null.
      var removedObj = RemoveAlarmObject(snmpobj, false);
      var addedObj = AddAlarmObject(snmpobj);
      if (raiseChangeEvent && (removedObj != null || addedObj != null))
        FireStateChangedEvent(addedObj);
      return addedObj;
    }
    /// <summary>
    /// Always raises the event when the list changed, unless events are suspended.
    /// </summary>
    public void Sm4dcSnmpObject_OnStatusChanged(Sm4dcSnmpObject snmpobj)
    {
      UpdateSnmpObjectAlarmState(snmpobj, true);
    }
    private void FireStateChangedEvent(Sm4dcAlarmObject alarmobject)
    {
      // The event is skipped while suspended and when no handler is attached.
      if (_onChangeEventEnabled && StateChanged != null)
        StateChanged(alarmobject);
    }
  }
}
