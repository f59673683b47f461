namespace Assets.Code.View.Tutorial
{
    /// <summary>
    /// Where a hint popup sits around the element it points at: at a corner, in the middle of a
    /// side, beside a corner (the Side modes), or chosen from the element's place on screen (Auto).
    /// </summary>
    public enum PositionMode
    {
        Auto,
        LeftTop,
        LeftBottom,
        RightTop,
        RightBottom,
        MiddleTop,
        MiddleBottom,
        MiddleLeft,
        MiddleRight,
        LeftTopSide,
        LeftBottomSide,
        RightTopSide,
        RightBottomSide
    }
}
