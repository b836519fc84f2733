/*
 * Keeps one static temporary storage name: an external name can be set only while none is set, and
 * SetupTemporaryStorage falls back to "temp" if it is still null or empty.
 */
using System;
using UnityEngine;

namespace CriWare {

public class CriWareSwitch {
	static string _temporaryStorageName;
	public static string TemporaryStorageName {
		get {
			return _temporaryStorageName;
		}
	}

	/// <summary>
	/// Throws once any name is stored, including the "temp" default, so this must come before
	/// SetupTemporaryStorage.
	/// </summary>
	public static void SetExternalTemporaryStorageName(string name) {
		if (String.IsNullOrEmpty(_temporaryStorageName)) {
			_temporaryStorageName = name;
			return;
		}
		throw new Exception("[CRIWARE] This API shoud be called before the temporary storage mounted.");
	}
	public static void SetupTemporaryStorage() {
		if (String.IsNullOrEmpty(_temporaryStorageName)) {
			_temporaryStorageName = "temp";
		}
	}
}

} /* end of namespace */
