namespace AnimationOrTween
{
	/// <summary>
	/// What action triggers the animation.
	/// </summary>
	
	public enum Trigger
	{
		/// <summary>
		/// Implicit values run 0 to 13 in declaration order. Adding a member anywhere but the end
		/// shifts the values of the members after it.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		
		/// <summary>
		/// The Activate triplet follows the same plain, True and False pattern as Hover and Press.
		/// </summary>
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		
		OnDoubleClick,
		
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

}
