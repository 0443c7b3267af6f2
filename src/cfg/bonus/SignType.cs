/*
 * Int codes for a sign-in kind, where NULL (-1) means unset.
 */
namespace cfg.bonus {
public sealed class SignType {
	public const int NULL/*NULL*/ = -1;
	public const int NORMAL_SIGN/*正常签到*/ = 0;
	public const int ADD_SIGN/*补签*/ = 1;
}

}
