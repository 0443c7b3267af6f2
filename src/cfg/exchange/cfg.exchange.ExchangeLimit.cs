/*
 * Reads two LevelLimit records from the same stream, buylimit first. Each constructor consumes its
 * own bytes, so swapping the lines would swap the buy and sell limits.
 */
namespace cfg.exchange {

/** 交易等级限制
*/
public sealed class ExchangeLimit : CfgObject 
{
    public const int TYPEID = -1486945417;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.condition.LevelLimit buylimit;
    public readonly cfg.cmd.condition.LevelLimit selllimit;

    public ExchangeLimit(DataStream fs)
    {
        this.buylimit = new cfg.cmd.condition.LevelLimit(fs);
        this.selllimit = new cfg.cmd.condition.LevelLimit(fs);
    }

}

}
