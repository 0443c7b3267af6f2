/*
 * Holds one profession row read from the data stream. Because its constructor takes a DataStream,
 * DataStream.GetObject can build it.
 */
namespace cfg.role
{
///<summary>
///Profession: the fields of xml.cfg.role.Profession, with faction as the int that keys CfgMgrTask.profession.
///</summary>
public sealed class Profession : CfgObject
{
/// <summary>
/// Returned by GetTypeId as this class's id.
/// </summary>
public const int TYPEID = 1653976074;
public override int GetTypeId() { return TYPEID; }

public readonly int faction;
public readonly string name;
public readonly string icon;
public readonly bool isopen;
public readonly string modelname;
public readonly string modelname2;
public readonly int weight;
public readonly string talismanactionname;
public readonly int defaultweaponid;
public readonly int createweaponid;
public readonly int createarmourid;

/// <summary>
/// Reads the eleven values in declaration order, one line each, so the data file must list them in
/// that same order.
/// </summary>
public Profession(DataStream fs)
{
faction = fs.GetInt();
name = fs.GetString();
icon = fs.GetString();
isopen = fs.GetBool();
modelname = fs.GetString();
modelname2 = fs.GetString();
weight = fs.GetInt();
talismanactionname = fs.GetString();
defaultweaponid = fs.GetInt();
createweaponid = fs.GetInt();
createarmourid = fs.GetInt();
}
}
}
