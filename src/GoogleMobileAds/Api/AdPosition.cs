namespace GoogleMobileAds.Api {
    /// <summary>
    /// Members have implicit values 0 to 5 in declaration order. Inserting or reordering one
    /// changes the number stored or passed for every later member.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Banner is positioned as horizontally centered at the top edge of the current
        /// orientation of the device's screen.
        /// </summary>
        Top,
        /// <summary>
        /// Banner is positioned as horizontally centered at the bottom edge of the current
        /// orientation of the device's screen.
        /// </summary>
        Bottom,
        /// <summary>
        /// Banner is positioned at the left edge of the top of the current orientation of
        /// the device's screen.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Banner is positioned at the right edge of the top of the current orientation of
        /// the device's screen.
        /// </summary>
        TopRight,
        /// <summary>
        /// Banner is positioned at the left edge of the bottom of the current orientation
        /// of the device's screen.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Banner is positioned at the right edge of the bottom of the current orientation
        /// of the device's screen.
        /// </summary>
        BottomRight
    }
}
