using UnityEngine;

namespace CriWare {
public class CriWarePS4 {

public enum AudioPortType {
	Main		= 0,					/**< Main汎用ポート */
	Bgm			= 1,					/**< BGM用ポート */
	Voice		= 2,					/**< ボイス用ポート */
	Personal	= 3,					/**< パーソナルスピーカー専用ポート */
	PadSpeaker	= 4,					/**< パッドスピーカー専用ポート */
	/// <summary>
	/// Emulator only; no real port can be obtained for this type.
	/// </summary>
	Aux			= 127,					/**< エミュレータ専用(ポートは取得できない) */
}

public enum AudioPortAttribute {
	Normal		= 0x0000,		/**< 通常：制約はなし */
	/// <summary>
	/// Attribute values start at bit 16, clear of the port type values.
	/// </summary>
	Restricted	= 0x10000,		/**< 制約付き：ライブラリ以外から、利用は制限されています */
	MixToMain	= 0x20000,		/**< Mainポートにミックスしている可能性がある */
}

	public const int systemUserID = 0xff; /* SCE_USER_SERVICE_USER_ID_SYSTEM */
	public const int bgmRackID = 0x01;	/* BGM Rack ID */

	/// <summary>
	/// Always returns false under Unity (Mono), so no system BGM override check is made.
	/// </summary>
	public static bool IsBgmOverridden() {
		/* Unity(Mono)環境ではシステムBGMのオーバーライド判定を行わない */
		return (false);
	}
}

} /* end of namespace */
