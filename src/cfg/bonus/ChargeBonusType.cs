/*
 * Int codes for ChargeBonus.bonustype; NULL (-1) marks an unset type.
 */
namespace cfg.bonus {
public sealed class ChargeBonusType {
	public const int NULL/*NULL*/ = -1;
	public const int EVERYDAY_CHARGE/*每天充值*/ = 1;
	public const int TOTAL_CHARGE/*累计充值*/ = 2;
	public const int TOTAL_CONSUME/*累计消费*/ = 3;
}

}
