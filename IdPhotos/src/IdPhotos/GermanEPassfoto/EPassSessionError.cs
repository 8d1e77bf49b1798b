namespace IdPhotos.GermanEPassfoto {
	/// <summary>
	/// Kind of failure the session service reports in an error reply.
	/// </summary>
	public enum EPassSessionError {
		Unknown,
		Unauthorized,
		SessionNotFound,
		SessionClosed,
		NoImage,
		BadRequest
	}
}
