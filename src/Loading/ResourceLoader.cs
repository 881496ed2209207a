/*
 * Holds a set of process-wide static flags, counters, a source name and path, a SortedList cache
 * and a byte payload, and hands its real work to other classes. The static constructor first runs
 * the startup initializer and then sets every field, while ResetState puts most of them back but
 * leaves sourceName and lastUpdated as they are. Name reads, name comparisons and name checks go
 * to Licensing.LicenseProviderType, bytes go to a new instance of that type, and flag evaluation
 * goes to ArchiveCodec.ComputeMd5Fingerprint. LoadFile reads a whole file and passes its bytes to
 * StoreBytes. Four events keep their handler chains in private static fields.
 */
namespace Loading {using System;using System.Data;using System.Diagnostics;using System.Collections;using System.Configuration;using System.Web;using System.Web.Services;using Ixmefen.Model;using Ixmefen.BLL;using System.IO;using System.Text;using System.Resources;using System.Globalization;using System.Reflection;using System.Text.RegularExpressions;using System.Security.Cryptography;using System.ComponentModel;using System.Runtime.CompilerServices;
/// <summary>
/// All fields are static, so every caller in the process shares one copy; stage and flagCounter
/// start at 1, and the other numbers and flags start at zero or false.
/// </summary>
internal class ResourceLoader{private static bool isInitialized;private static bool isLoaded;private static bool isCached;private static bool isEnabled;private static bool isVerified;private static bool isLocked; private static int retryCount;private static int offset;private static string sourceName;private static string sourcePath;private static int flagCounter;private static int position;private static int stage;private static Models.EntryKind loadMode;private static DateTime lastUpdated;private static SortedList cache;private static Byte[] payload;private static StringSupplier supplyHandlers;private static StringMatcher matchHandlers;private static BufferHandler bufferHandlers;private static StringPredicate checkHandlers;
/// <summary>
/// Sets sourcePath from key 54726, which is not the key the static constructor uses, so a reset can
/// leave a different path than startup did. It also replaces cache and payload with new empty
/// objects, so any reference fetched earlier through GetCache or GetPayload no longer matches the
/// field.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static void ResetState(){isInitialized=false;isLoaded=false;isCached=false;isEnabled=false;isVerified=false;isLocked=false;retryCount=0;offset=0;sourcePath=Resources2.FeatureFlags.fy(54726);flagCounter=1;position=0;stage=1;loadMode=default(Models.EntryKind);cache=new SortedList();payload=new Byte[0];}
/// <summary>
/// Synchronized on a static accessor locks on the type object, so adding or removing handlers on
/// any of these events is serialized. Delegate.Combine with a null first argument returns the new
/// handler, so the first subscription works when supplyHandlers is still null.
/// </summary>
public static event StringSupplier SupplyRequested{[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]add{supplyHandlers=(StringSupplier)CombineDelegates(supplyHandlers,value);}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]remove{supplyHandlers=(StringSupplier)RemoveDelegate(supplyHandlers,value);}}
/// <summary>
/// Does not return the sourceName field, which GetSourceName returns; the value comes from
/// LicenseProviderType each time this is called.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static string ReadSourceName(){return Licensing.LicenseProviderType.UdJZrlsjA();}
public static event StringMatcher MatchRequested{[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]add{matchHandlers=(StringMatcher)CombineDelegates(matchHandlers,value);}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]remove{matchHandlers=(StringMatcher)RemoveDelegate(matchHandlers,value);}}
/// <summary>
/// Goes through CompareStrings, which casts both arguments back to string before it calls
/// LicenseProviderType.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool CompareNames(String first,String second){return CompareStrings(first,second);}
/// <summary>
/// Uses += and -= directly rather than CombineDelegates, which gives the same Delegate.Combine and
/// Delegate.Remove behaviour without the object casts.
/// </summary>
public static event BufferHandler BufferReceived{[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]add{bufferHandlers+=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]remove{bufferHandlers-=value;}}
/// <summary>
/// Creates a new LicenseProviderType on each call; the payload field here is not updated.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void StoreBytes(Byte[] data){new Licensing.LicenseProviderType().uHINp4hi5(data);}
public static event StringPredicate StringChecked{[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]add{checkHandlers=(StringPredicate)CombineDelegates(checkHandlers,value);}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining|MethodImplOptions.Synchronized)]remove{checkHandlers=(StringPredicate)RemoveDelegate(checkHandlers,value);}}
/// <summary>
/// Goes through ApplyName, which casts to string and calls LicenseProviderType.hjQUPbO7q.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool ValidateName(String name){return ApplyName(name);}
/// <summary>
/// FileMode.Open throws if the file does not exist. The buffer is sized from stream.Length, so the
/// whole file is held in memory before StoreBytes receives it. The bytes are not kept in the
/// payload field.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void LoadFile(String path){FileStream stream=null;Byte[] data=null;stream=new FileStream(path,FileMode.Open,FileAccess.Read);data=new Byte[stream.Length];stream.Read(data,0,data.Length);stream.Close();StoreBytes(data);}
/// <summary>
/// Plain static getters and setters that take no lock, unlike the event accessors. SetPayload and
/// SetCache store the reference they are given, so later changes the caller makes to that object
/// also show through the field.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsInitialized(){return isInitialized;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsInitialized(bool value){isInitialized=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static String GetSourceName(){return sourceName;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetSourceName(String value){sourceName=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static String GetSourcePath(){return sourcePath;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetSourcePath(string value){sourcePath=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsLoaded(){return isLoaded;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsLoaded(bool value){isLoaded=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsCached(){return isCached;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsCached(bool value){isCached=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsEnabled(){return isEnabled;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsEnabled(bool value){isEnabled=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsVerified(){return isVerified;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsVerified(bool value){isVerified=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static bool GetIsLocked(){return isLocked;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetIsLocked(bool value){isLocked=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static int GetRetryCount(){return retryCount;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetRetryCount(int value){retryCount=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static int GetOffset(){return offset;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetOffset(int value){offset=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static int GetStage(){return stage;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetStage(int value){stage=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static int GetFlagCounter(){return flagCounter;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetFlagCounter(int value){flagCounter=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static int GetPosition(){return position;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetPosition(int value){position=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static Models.EntryKind GetLoadMode(){return loadMode;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetLoadMode(Models.EntryKind value){loadMode=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static Byte[] GetPayload(){return payload;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetPayload(byte[] value){payload=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static DateTime GetLastUpdated(){return lastUpdated;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetLastUpdated(DateTime value){lastUpdated=value;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static SortedList GetCache(){return cache;}[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static void SetCache(SortedList value){cache=value;}
/// <summary>
/// Reorders its arguments before the call: for example, EvaluateFlags(true,false,false,false)
/// passes (false,false,true,false) to RunEvaluation. The object result is cast to string, which
/// throws InvalidCastException if the result is some other type.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]public static String EvaluateFlags(bool first,bool second,bool third,bool fourth){return (string)RunEvaluation(second,fourth,first,third);}
/// <summary>
/// Each instance construction runs InitializeStartup again, in addition to the run in the static
/// constructor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]private ResourceLoader(){InitializeStartup();}
/// <summary>
/// InitializeStartup runs before any field is assigned, so the startup code runs before the first
/// use of any static member of this class. sourceName and sourcePath come from two separate keys,
/// and lastUpdated records the local time of type initialization.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]static ResourceLoader(){InitializeStartup();isInitialized=false;isLoaded=false;isCached=false;isEnabled=false;isVerified=false;isLocked=false;retryCount=0;offset=0;sourceName=Resources2.FeatureFlags.fy(54778);sourcePath=Resources2.FeatureFlags.fy(54830);flagCounter=1;position=0;stage=1;loadMode=default(Models.EntryKind);lastUpdated=GetCurrentTime();cache=new SortedList();payload=new Byte[0];}
/// <summary>
/// DateTime.Now gives local time, so values compared across time-zone or daylight-saving changes
/// can jump.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static DateTime GetCurrentTime(){return DateTime.Now;}
/// <summary>
/// Returns a constant true result with no side effects.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static bool AlwaysTrue(){return true;}
/// <summary>
/// Returns a constant false result with no side effects.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static bool AlwaysFalse(){return false;}
/// <summary>
/// Casts both arguments to Delegate; if either one is null, the other is returned, and delegates of
/// different types make Delegate.Combine throw ArgumentException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static object CombineDelegates(object first,object second){return Delegate.Combine((Delegate)first,(Delegate)second);}
/// <summary>
/// Delegate.Remove takes out the last matching occurrence in the invocation list and returns null
/// once the list is empty, so the event field goes back to null.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static object RemoveDelegate(object source,object value){return Delegate.Remove((Delegate)source,(Delegate)value);}
/// <summary>
/// Both arguments are cast to string, so passing a non-string object throws InvalidCastException
/// before LicenseProviderType is reached.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static bool CompareStrings(object first,object second){return Licensing.LicenseProviderType.nvuAw54xi((string)first,(string)second);}
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static bool ApplyName(object name){return Licensing.LicenseProviderType.hjQUPbO7q((string)name);}
/// <summary>
/// Casts to Stream, so an object that is not a stream throws InvalidCastException here.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static long GetStreamLength(object stream){return ((Stream)stream).Length;}
/// <summary>
/// Returns the count that Stream.Read reports, which can be smaller than the count that was
/// requested.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static int ReadStream(object stream,object buffer,int start,int count){return ((Stream)stream).Read((byte[])buffer,start,count);}
/// <summary>
/// Closes the stream through the base Stream class after casting the argument.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static void CloseStream(object stream){((Stream)stream).Close();}
/// <summary>
/// Casts to byte[] and forwards to StoreBytes, the same path that LoadFile uses.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static void WriteBytes(object data){StoreBytes((byte[])data);}
/// <summary>
/// Passes the four flags through in the order it received them; any reordering happens in
/// EvaluateFlags.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static object RunEvaluation(bool first,bool second,bool third,bool fourth){return App.Records.ArchiveCodec.ComputeMd5Fingerprint(first,second,third,fourth);}
/// <summary>
/// Runs StartupInitializer.Run on every call, once from the static constructor and once more from
/// each instance constructor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]internal static void InitializeStartup(){Startup.StartupInitializer.Run();}
/// <summary>
/// Delegate shapes for the four events: one takes a byte buffer, one checks a string, one supplies
/// a string, and one compares two strings.
/// </summary>
public delegate void BufferHandler(Byte[] data);public delegate bool StringPredicate(string value);public delegate string StringSupplier();public delegate bool StringMatcher(string first,string second);} }
