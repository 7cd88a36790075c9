using UnityEngine;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// The ad position.
  /// </summary>
  public enum AdPosition {
     /// <summary>
     /// Top
     /// </summary>
     Top = 0,
     /// <summary>
     /// Bottom
     /// </summary>
     Bottom = 1,
  }
}
