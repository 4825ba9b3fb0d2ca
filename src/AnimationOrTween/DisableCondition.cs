namespace AnimationOrTween
{
	/// <summary>
	/// What to do after disabling a game object automatically after it animates the alpha to 0.
	/// Has effect only when used with the Tween Alpha component.
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// Uses the same -1, 0 and 1 as Direction: negative means after Reverse, positive after
		/// Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
