namespace WellaNor.Setup.Upgrade.FeatureDetection
{
    using System.Collections.Generic;

    /// <summary> Handle features detected. It inherits from the generic list. </summary>
    public class FeaturesDetected : List<FeatureDetected>
    {
    }
}
