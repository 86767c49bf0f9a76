/*
 * Holds SDK settings as an editable Unity asset and turns them into the key/value list passed at
 * initialization. ToInitParameterList adds entries in a fixed order. Every entry is added even
 * when its value is empty, except the whitelist install id, which is added only when set.
 * ServiceModuleServerUrl and CdnUrl are not part of the list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Garrera.Sdk.Unity
{
  [CreateAssetMenu(menuName = "Garrera/Garrera SDK Configuration")]
  public class GarreraSdkConfiguration : ScriptableObject
  {
    public string ServerUrl = string.Empty;
    public string GarreraAppId = string.Empty;
    public string FacebookAppId = string.Empty;
    public string ClientVersion = string.Empty;
    public string RatkoServerUrl = string.Empty;
    public string ServiceModuleServerUrl = string.Empty;
    public string ServiceModuleWhiteListInstallId = string.Empty;
    /// <summary>
    /// Defaults to "VOID" rather than empty, so an unedited asset still sends that value.
    /// </summary>
    public string ServiceModuleBuildVariation = "VOID";
    public string ProfilePictureSizeHints = string.Empty;
    public string AppStoreProducts = string.Empty;
    public string GooglePlayPublicKey = string.Empty;
    public string AbTestNames = string.Empty;
    public string CdnUrl = string.Empty;

    public List<InitParameter> ToInitParameterList()
    {
      List<InitParameter> parameters = new List<InitParameter>();

      parameters.Add(new InitParameter() { Key = ConfigKey.ServerUrl, Value = ServerUrl });
      parameters.Add(new InitParameter() { Key = ConfigKey.GarreraAppId, Value = GarreraAppId });
      parameters.Add(new InitParameter() { Key = ConfigKey.FacebookAppId, Value = FacebookAppId });
      parameters.Add(new InitParameter() { Key = ConfigKey.ClientVersion, Value = ClientVersion });
      parameters.Add(new InitParameter() { Key = ConfigKey.RatkoServerUrl, Value = RatkoServerUrl });
      // The key name differs from the field name: ServiceModuleBuildVariation goes under
      // ServiceBuildVariation.
      parameters.Add(new InitParameter() { Key = ConfigKey.ServiceBuildVariation, Value = ServiceModuleBuildVariation });

      // Null or empty skips this entry entirely. Any other field is still sent when it holds an
      // empty string.
      if (!string.IsNullOrEmpty(ServiceModuleWhiteListInstallId))
      {
        parameters.Add(new InitParameter() { Key = ConfigKey.ServiceWhitelistInstallid, Value = ServiceModuleWhiteListInstallId });
      }

      parameters.Add(new InitParameter() { Key = ConfigKey.ProfilePictureSizeHints, Value = ProfilePictureSizeHints });
      parameters.Add(new InitParameter() { Key = ConfigKey.AppStoreProducts, Value = AppStoreProducts });
      parameters.Add(new InitParameter() { Key = ConfigKey.GooglePlayPublicKey, Value = GooglePlayPublicKey });
      parameters.Add(new InitParameter() { Key = ConfigKey.AbTestNames, Value = AbTestNames });

      return parameters;
    }
  }
}
