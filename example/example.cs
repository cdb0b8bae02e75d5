/*
 * Invokes a CallbackGeolocation method named by the first argument with the JSON in the second,
 * printing what it reports; a third argument leaves the error callback null.
 */
#:project ../src
#:property PublishAot=false
// Browser stands in for the browser that calls CallbackGeolocation back.
using System.Text.Json;
using BrowserAPI.Implementation;
using Microsoft.JSInterop;
using Microsoft.JSInterop.Infrastructure;

var callback = new CallbackGeolocation(c => Console.WriteLine(c), args.Length > 2 ? null : (code, message) => Console.WriteLine($"{code}: {message}"));
var runtime = new Browser();
DotNetDispatcher.Invoke(runtime, new DotNetInvocationInfo(null, args[0], runtime.Id(callback), null), args[1]);

sealed class Browser : JSRuntime
{
	/// <summary>
	/// Serializing the reference registers the target with this runtime, and the assigned id is
	/// read back from the resulting JSON for the dispatcher.
	/// </summary>
	public long Id(CallbackGeolocation target) => JsonDocument.Parse(JsonSerializer.Serialize(DotNetObjectReference.Create(target), JsonSerializerOptions)).RootElement.GetProperty("__dotNetObject").GetInt64();
	protected override void BeginInvokeJS(long taskId, string identifier, string? argsJson, JSCallResultType resultType, long targetInstanceId) { }
	protected override void EndInvokeDotNet(DotNetInvocationInfo invocationInfo, in DotNetInvocationResult invocationResult) { }
}
