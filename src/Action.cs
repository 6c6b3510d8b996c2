namespace TextureMapper
{
	/// <summary>
	/// What a left-button drag over the image does: FindAction picks one from where the drag
	/// starts against the band, and the mouse handlers start and continue it.
	/// </summary>
	public enum Action
	{
		None,
		Select,
		Move,
		ScaleTop,
		ScaleBottom,
		ScaleLeft,
		ScaleRight,
		ScaleTopLeft,
		ScaleTopRight,
		ScaleBottomRight,
		ScaleBottomLeft
	}
}
