/*
 * Callback signatures for tree, alarm and SNMP-object notifications, each passing the sender.
 */
namespace pridania.sm4dc
{
    public delegate void Sm4dcTreeObjectDelegate(Sm4dcTreeObject obj);
    public delegate void Sm4dcAlarmListDelegate(Sm4dcAlarmObject obj);
    public delegate void Sm4dcSnmpObjectDelegate(Sm4dcSnmpObject obj);
}
