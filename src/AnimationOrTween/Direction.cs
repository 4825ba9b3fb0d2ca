namespace AnimationOrTween
{
	/// <summary>
	/// How will the tweening be performed?
	/// </summary>
	
	public enum Direction
	{
		/// <summary>
		/// Values are explicit, so reordering members leaves them unchanged; the sign alone
		/// separates Reverse from Forward.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
