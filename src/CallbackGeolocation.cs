/*
 * Relays geolocation results that script sends through JS interop to .NET delegates: script
 * invokes Success or Error on this object, which forwards them to the stored callbacks.
 */
using System;
using BrowserAPI;
using Microsoft.JSInterop;
using System.Diagnostics.CodeAnalysis;

namespace BrowserAPI.Implementation;

sealed class CallbackGeolocation
{
	/// <summary>
	/// Keeps Success and Error through trimming, because JS interop reaches them by reflection.
	/// </summary>
	[DynamicDependency(nameof(Success))]
	[DynamicDependency(nameof(Error))]
	public CallbackGeolocation( Action<GeolocationCoordinates> successCallback, Action<int, string>? errorCallback = null)
	{
		SuccessCallback = successCallback;
		ErrorCallback = errorCallback;
	}

	public Action<GeolocationCoordinates> SuccessCallback { get; set; }
	public Action<int, string>? ErrorCallback { get; set; }

	[JSInvokable]
	public void Success(GeolocationCoordinates geolocationCoordinates)
	{
		SuccessCallback(geolocationCoordinates);
	}

	[JSInvokable]
	public void Error( int errorCode, string message )
	{
		// With no error callback set, the error is dropped.
		ErrorCallback?.Invoke( errorCode, message );
	}
}
