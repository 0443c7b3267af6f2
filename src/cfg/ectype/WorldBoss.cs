/*
 * Reads a world boss record: ids, a map position, fight force, shown bonus ids, two strings, five
 * Broadcast blocks, broadcast timing ints, an end time, a list of open times, and three trailing
 * floats. Fields are read in exactly their declaration order.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class WorldBoss : cfg.CfgObject {
	public const int TYPEID = -1459565389;
	/// <summary>
	/// These four constants are compile-time values, not stream data, so the constructor reads
	/// nothing for them.
	/// </summary>
	public const int COINPOINT_OPEN_LEVEL = 30;
	public const Single LINE_PARA = 0.5F;
	public const int TALK_INTERVAL = 5;
	public const int TALK_LAST = 5;
	public readonly Int32 id;
	public readonly Int32 monsterid;
	public readonly Int32 mapid;
	public readonly cfg.map.Vector2 position;
	public readonly Int32 fightforce;
	public readonly List<Int32> showbonusid = new List<Int32>();
	public readonly String bosstalk;
	public readonly String bossdes;
	public readonly Broadcast prebroadcast;
	public readonly Broadcast openbroadcast;
	public readonly Broadcast ongoingbroadcast;
	public readonly Broadcast killbroadcast;
	public readonly Broadcast failbroadcast;
	public readonly Int32 beforeopenbroadcasttime;
	public readonly Int32 afteropenbroadcasttime;
	public readonly Int32 afteropenbroadcastinterval;
	public readonly Int32 endtime;
	public readonly List<TimeControler> opentimes = new List<TimeControler>();
	public readonly Single localposx;
	public readonly Single localposy;
	public readonly Single scale;
	public override Int32 GetTypeId() {
		return TYPEID;
	}

	 public WorldBoss(DataStream fs) {
		id = fs.GetInt();
		monsterid = fs.GetInt();
		mapid = fs.GetInt();
		position = new cfg.map.Vector2(fs);
		fightforce = fs.GetInt();
		{
			// showbonusid holds bare ints, one GetInt per entry after the count.
			int cnt160 = fs.GetInt();
			while (cnt160-- > 0) {
				showbonusid.Add(fs.GetInt());
			}
		}
		bosstalk = fs.GetString();
		bossdes = fs.GetString();
		// The five Broadcast records share one layout and are read back to back, so only their
		// position tells pre, open, ongoing, kill and fail apart.
		prebroadcast = new Broadcast(fs);
		openbroadcast = new Broadcast(fs);
		ongoingbroadcast = new Broadcast(fs);
		killbroadcast = new Broadcast(fs);
		failbroadcast = new Broadcast(fs);
		beforeopenbroadcasttime = fs.GetInt();
		afteropenbroadcasttime = fs.GetInt();
		afteropenbroadcastinterval = fs.GetInt();
		endtime = fs.GetInt();
		{
			// An int count, then that many TimeControler records of three ints each. For example,
			// a count of 2 reads 6 ints.
			int cnt161 = fs.GetInt();
			while (cnt161-- > 0) {
				opentimes.Add(new TimeControler(fs));
			}
		}
		// localposx, localposy and scale are the last three floats, so they depend on every count
		// above being right.
		localposx = fs.GetFloat();
		localposy = fs.GetFloat();
		scale = fs.GetFloat();
	}

	}
}
