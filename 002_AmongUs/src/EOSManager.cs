/*
 * Completes an itch.io account login when a deep link arrives, and retries authentication once
 * when asked. The link handler runs a chain of EOS calls in which each step starts inside the
 * previous step's callback: it queries the external account mappings, reads the link's code and
 * state, links the account, logs in with the itch.io token, and then hands off to
 * FinishLoggingInWithItch and EndLoginFlowWithPlatform. The retry path is guarded by
 * attemptAuthAgain. It clears the device ID and the persistent exchange code before starting the
 * FetchNewToken coroutine. Both paths use the shared platformInterface and userId, which must
 * already be set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Web;
using AppleAuth;
using Epic.OnlineServices;
using Epic.OnlineServices.Android;
using Epic.OnlineServices.Auth;
using Epic.OnlineServices.Connect;
using Epic.OnlineServices.DeviceIdentification;
using Epic.OnlineServices.ExternalAccounts;
using Epic.OnlineServices.KWS;
using Epic.OnlineServices.Logging;
using Epic.OnlineServices.Mods;
using Epic.OnlineServices.Platform;
using Epic.OnlineServices.UI;
using ImaginationOverflow.UniversalDeepLinking;
using InnerNet;
using Rewired;
using Rewired.Data;
using Rewired.Data.Mapping;
using Sentry;
using Sentry.Protocol;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using OnLoginCallback = Epic.OnlineServices.Connect.OnLoginCallback;
using LoginCallbackInfo = Epic.OnlineServices.Connect.LoginCallbackInfo;
using LinkAccountOptions = Epic.OnlineServices.Auth.LinkAccountOptions;
using LinkAccountCallbackInfo = Epic.OnlineServices.Auth.LinkAccountCallbackInfo;

public partial class EOSManager : DestroyableSingleton<EOSManager>
{
	private void LoginWithDeviceID()
	{
	}

	/// <summary>
	/// Handles an activated deep link. It clears the UISelectableRendererFixer cache if that
	/// singleton exists, then starts the asynchronous login chain; nothing after the first query
	/// runs until EOS invokes the callbacks.
	/// </summary>
	private void Instance_LinkActivated(LinkActivation s)
	{
		UISelectableRendererFixer instance = DestroyableSingleton<UISelectableRendererFixer>.Instance;
		if (instance != null)
		{
			instance.DestroyCache();
		}
		// The parsed link is captured by the callbacks below. A null or malformed ActualLink
		// throws here, before any EOS call is made.
		Uri baseUri = new Uri(s.ActualLink);
		this.platformInterface.GetExternalAccountMappingsInterface().QueryExternalAccountMappings(new QueryExternalAccountMappingsOptions
		{
			AccountIdType = ExternalAccountType.Itchio,
			ExternalAccountIdType = ExternalAccountType.Epic,
			LocalUserId = this.userId,
			ExternalAccountIds = new Utf8String[]
			{
				this.userId.ToString()
			}
		}, null, delegate(QueryExternalAccountMappingsCallbackInfo callback)
		{
			// A result that IsSuccessLike rejects ends the whole chain here after logging it.
			if (!callback.ResultCode.IsSuccessLike())
			{
				Debug.LogError("QueryExternalAccountMappingsCallbackInfo Failed" + callback.ResultCode.ToString());
				return;
			}
			ProductUserId productUserId = this.platformInterface.GetExternalAccountMappingsInterface().GetExternalAccountMapping(new GetExternalAccountMappingsOptions
			{
				AccountIdType = ExternalAccountType.Itchio,
				TargetExternalUserId = this.userId.ToString(),
				LocalUserId = this.userId
			});
			// A null mapping ends the chain with only the log message below.
			if (productUserId != null)
			{
				// For a link ending in "?code=abc&state=xyz", text is "abc" and text2 is "xyz". A
				// missing parameter gives null.
				string text = HttpUtility.ParseQueryString(baseUri.Query).Get("code");
				string text2 = HttpUtility.ParseQueryString(baseUri.Query).Get("state");
				if (!string.IsNullOrEmpty(text))
				{
					this.platformInterface.GetAuthInterface().LinkAccount(new LinkAccountOptions
					{
						ContinuanceToken = null,
						LocalUserId = this.userId,
						LinkAccountFlags = LinkAccountFlags.NoFlags
					}, null, delegate(LinkAccountCallbackInfo LoginCallbackInfo)
					{
						Debug.Log("ResultCode: " + LoginCallbackInfo.ResultCode.ToString());
						Debug.Log("PinGrantInfo?.VerificationURI: " + ((LoginCallbackInfo.PinGrantInfo != null) ? LoginCallbackInfo.PinGrantInfo.VerificationURI.ToString() : null));
						Debug.Log("ContinuanceToken: " + ((LoginCallbackInfo.ContinuanceToken != null) ? "present" : null));
						Debug.Log("Found Linked Account");
						// The code from the link is sent as the itch.io access token, together
						// with the state value.
						this.platformInterface.GetAuthInterface().LoginWithItchIOToken(new LoginWithItchIOTokenOptions
						{
							accessToken = text,
							State = text2
						}, null, delegate(LoginWithItchIOTokenCallbackInfo data)
						{
							Debug.Log("itch.io login callback data:");
							Debug.Log("ResultCode: " + data.ResultCode.ToString());
							Debug.Log("PinGrantInfo?.VerificationURI: " + ((data.PinGrantInfo != null) ? data.PinGrantInfo.VerificationURI.ToString() : null));
							Debug.Log("ContinuanceToken: " + ((data.ContinuanceToken != null) ? "present" : null));
							// AlreadyConfigured is handled like success and finishes the login the
							// same way. It only skips the state and user-id logging.
							if (Result.AlreadyConfigured == data.ResultCode)
							{
								Debug.Log("Already logged in..continuing");
								this.FinishLoggingInWithItch(delegate(LoginCallbackInfo callbackInfo)
								{
									this.EndLoginFlowWithPlatform(true);
								}, delegate
								{
									this.EndLoginFlowWithPlatform(false);
								});
								return;
							}
							// Any other failure shows an error through Announcement with the
							// FailedLogin text appended. It then re-enables the login popup canvas
							// so the user can try again.
							if (Result.Success != data.ResultCode)
							{
								Debug.LogError("itch.io login failed: " + data.ResultCode.ToString());
								DestroyableSingleton<Announcement>.Instance.HandleErrorMessage(data.ResultCode, "\n" + StringNames.FailedLogin.ToString());
								RunLoginPopup.Instance.Canvas.enabled = true;
								return;
							}
							Debug.Log("account msg: " + data.State + " local user id: " + data.LocalUserId.ToString());
							Debug.Log("check: " + (DestroyableSingleton<EOSManager>.Instance.userId == data.LocalUserId));
							Debug.Log("Succesfully logged into itch!");
							this.FinishLoggingInWithItch(delegate(LoginCallbackInfo callbackInfo)
							{
								this.EndLoginFlowWithPlatform(true);
							}, delegate
							{
								this.EndLoginFlowWithPlatform(false);
							});
						});
					});
					return;
				}
				Debug.LogError("Didnt get code: " + (!string.IsNullOrEmpty(text) ? "" : "token"));
				return;
			}
			else
			{
				Debug.Log("Didnt get foundExistingLink");
			}
		});
	}

	/// <summary>
	/// Runs at most one retry per attemptAuthAgain cycle. The state is set to Done before the
	/// asynchronous steps start, so a second call fails fast through onLoginFailed instead of
	/// starting another retry.
	/// </summary>
	private void RetryAuthAndLoginImpl(OnLoginCallback successCallback, Action onLoginFailed = null)
	{
		Debug.Log("RetryAuthAndLogin()");
		if (this.attemptAuthAgain == EOSManager.AttemptAuthState.NotNeeded || this.attemptAuthAgain == EOSManager.AttemptAuthState.Done)
		{
			Debug.Log("Retry not needed, doing nothing");
			// onLoginFailed is optional; when it is null the method just returns.
			Action action = onLoginFailed;
			if (action == null)
			{
				return;
			}
			action();
			return;
		}
		else
		{
			Debug.Log("Retry is needed , moving into retry");
			this.attemptAuthAgain = EOSManager.AttemptAuthState.Done;
			// The device model combines the OS version and device model and is tagged as a retry,
			// for example "OSVERSION(MODEL) (retry)". An InvalidAuth result is only logged, and
			// execution continues either way.
			if (this.platformInterface.GetAuthInterface().CreateDeviceId(new CreateDeviceIdOptions
			{
				DeviceModel = string.Concat(new string[]
				{
					Environment.OSVersion.VersionString,
					"(",
					NonStandardEventSystem.GetDeviceModel(),
					") (retry)"
				})
			}) == Result.InvalidAuth)
			{
				Debug.Log("DeviceID start which is not normal");
			}
			// The deletion, the exchange-code removal and the coroutine start run in a strict
			// nested order. None of the callback results are checked, so FetchNewToken always
			// receives the original callbacks.
			this.platformInterface.GetAuthInterface().DeleteDeviceId(new DeleteDeviceIdOptions(), null, delegate(DeleteDeviceIdCallbackInfo callback)
			{
				Debug.Log("Deleted DeviceID");
				this.platformInterface.GetAuthInterface().RemovePersistentAuthExchangeCode(new RemovePersistentAuthExchangeCodeOptions
				{
					ExchangeCode = this.GetPlatformAuthToken()
				}, null, delegate(RemovePersistentAuthExchangeCodeCallbackInfo removeCallback)
				{
					this.StartCoroutine(this.FetchNewToken(successCallback, onLoginFailed));
				});
			});
			return;
		}
	}

	/// <summary>
	/// These read-only accessors expose the serialized configuration values below.
	/// </summary>
	public string ProductName
	{
		get
		{
			return this.productName;
		}
	}

	public string ProductVersion
	{
		get
		{
			return this.productVersion;
		}
	}

	public string ProductId
	{
		get
		{
			return this.productId;
		}
	}

	public string SandboxId
	{
		get
		{
			return this.sandboxId;
		}
	}

	/// <summary>
	/// SerializeField lets Unity fill these private values from serialized scene or prefab data.
	/// </summary>
	[SerializeField]
	private string RedirectUri;

	[SerializeField]
	private string OauthClientId;

	[SerializeField]
	private Epic.OnlineServices.Auth.Token tokenCache;

	[SerializeField]
	private string stateCache;

	[SerializeField]
	private string verify;

	[SerializeField]
	private string productName;

	[SerializeField]
	private string productVersion;

	[SerializeField]
	private string productId;

	[SerializeField]
	private string sandboxId;

	[SerializeField]
	private string deploymentId;

	[SerializeField]
	private string clientId;

	[SerializeField]
	private string clientSecret;

	[SerializeField]
	private string friendCode;

	private bool hasRunLoginFlow;

	private float platformTickInterval;

	private float platformTickTimer;

	private bool platformInitialized;

	private bool loginFlowFinished;

	public bool tryingToLogin;

	public bool stopTimeOutCheck;

	public GameObject TimeOutPopup;

	private float TimeOutTime;

	public bool FinishedAssets;

	/// <summary>
	/// Every EOS interface used in this file is obtained from this instance.
	/// </summary>
	private PlatformInterface platformInterface;

	/// <summary>
	/// The local ProductUserId. It is used as LocalUserId in the mapping and link calls and is
	/// compared against the itch.io login result.
	/// </summary>
	private ProductUserId userId;

	private ProductUserId deviceIDuserID;

	public bool announcementsVisible;

	/// <summary>
	/// Gates RetryAuthAndLoginImpl: NotNeeded or Done make it skip the retry and report failure.
	/// </summary>
	private EOSManager.AttemptAuthState attemptAuthAgain;

	public int numLinkedAccounts;

	public List<ProductUserId> linkedExternalAccounts;

	public bool editAccountUsername;

	public MergeGuestAccount askToMergeAccount;

	public ProductUserId freeChatKey;

	public ProductUserId customNameKey;

	public ProductUserId friendsListKey;

	public ProductUserId accountLinkKey;

	public GameObject watermark;

	public Canvas watermarkCanvas;

	public EOSSDKComponent.EOS_EnableOverlayLogging logger;

	private GetPermissionsKWSResponse ageOfConsent;

	private string kwsUserId;

	private bool isKWSMinor;

	public string continuanceToken;

	public string exchangeToken;

	public string platformAuthToken;

	private Stopwatch serverTimeOnLaunch;

	private bool authExpiredCallbackTriggered;

	public bool silentLoginFailed;

	public bool validateOldDLC;

	public bool isRedeemingDLC;

	/// <summary>
	/// Static, so it is shared by every EOSManager instance rather than held per object.
	/// </summary>
	private static PlatformInterface s_eosPlatformInterface;
}
