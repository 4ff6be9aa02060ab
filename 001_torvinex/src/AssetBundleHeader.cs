/*
 * Holds a main asset reference, a startup-load flag and the language keys the bundle should load
 * on.
 */
using System.Collections.Generic;
using UnityEngine;

public class AssetBundleHeader : MonoBehaviour
{
  public GameObject MainAsset;
  //if staging bundles
  public bool ShouldLoadOnStartup;
  public List<string> ShouldLoadOnLanguage = new List<string>();

}
