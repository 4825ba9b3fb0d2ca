namespace AnimationOrTween
{
	/// <summary>
	/// What to do with the event delegates provided to the animation?
	/// </summary>
	
	public enum EnableCondition
	{
		/// <summary>
		/// Event delegates aren't processed at all and they're left as-is (confusing).
		/// </summary>
		
		DoNothing = 0,
		
		/// <summary>
		/// Enable the game objects (move them/show).
		/// </summary>
		
		EnableThenPlay = 1,
		
		/// <summary>
		/// Even if the game object is currently disabled the effect will still play
		/// </summary>

		IgnoreDisabledState = 2,
	}
}
