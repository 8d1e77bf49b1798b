namespace IdPhotos.GermanEPassfoto {
	/// <summary>
	/// Session state reported by the keep-alive call.
	/// </summary>
	public enum EPassSessionKeepResponseStatus {
		EVERYTHINGISFINE,
		NOTAUTHORIZED
	}
}
