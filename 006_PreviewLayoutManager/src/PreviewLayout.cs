namespace PreviewLayoutManager
{
    /// <summary>
    /// The preview matrix dimension (number of grids corresponds to number of cameras).
    /// </summary>
    public enum PreviewLayout
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// 1x1 Screen (4:3)
        /// </summary>
        OneCamera = 1,

        /// <summary>
        /// 1x2 Screen
        /// </summary>
        TwoCameras = 2,

        /// <summary>
        /// 1 large 2-1
        /// </summary>
        ThreeCameras = 3,
        
        /// <summary>
        /// 2 x 2 matrix
        /// </summary>
        FourCameras = 4,

        /// <summary>
        /// 3 (4:3) Screen x 2 Screen
        /// </summary>
        SixCameras = 6,

        /// <summary>
        /// 1x1 Screen (4:3) at the center
        /// </summary>
        SixCamerasWithCenter = SixCameras * 10 + 1,

        /// <summary>
        /// 1x2 Screen at the center
        /// </summary>
        SixCamerasWithTwoCenters = SixCameras * 10 + 2,

        /// <summary>
        /// 3 x 3 (1 at center) matrix, with spaces after the 5 grids.
        /// </summary>
        EightCameras = 8,

        /// <summary>
        /// 3 x 3 (center grid)
        /// </summary>
        EightCamerasWithCenter = 81,

        /// <summary>
        /// 3 x 3 (center 4 grids)
        /// </summary>
        EightCamerasWithFourCenters = 84,

        /// <summary>
        /// 3 x 3 matrix
        /// </summary>
        NineCameras = 9,

        /// <summary>
        /// 3 x 4 matrix (first 2 grids have no horizontal barrier)
        /// </summary>
        TenCameras = 100,

        /// <summary>
        /// 3 (4:3 Screen) x 4 Screen
        /// </summary>
        TwelveCameras = 12,

        /// <summary>
        /// 2 large 2-2-1-1 (first grid 1.5 sizes)
        /// </summary>
        ThirteenCameras = 130,

        /// <summary>
        /// 2 large 2-2-2-2 (first 2 grids 1.25 x 2 sizes)
        /// </summary>
        FourteenCameras = 140,

        /// <summary>
        /// 4 x 4 matrix
        /// </summary>
        SixteenCameras = 16,

        /// <summary>
        /// 4:3 CenterGrid/ 5x5 grid
        /// </summary>
        TwentyWithCenter = 200,       

        /// <summary>
        /// 6 x 4 matrix
        /// </summary>
        TwentyFour = 24,

        /// <summary>
        /// 8 x 4 matrix
        /// </summary>
        ThirtyTwo = 32,
    }
}
