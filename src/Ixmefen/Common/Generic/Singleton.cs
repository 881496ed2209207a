/*
 * Keeps one static T per closed generic type, built in the static constructor; GetInstance returns
 * it, rebuilding it under a lock if null, and SetInstance replaces it for all callers.
 */
namespace Ixmefen.Common.Generic
{
   using System.ComponentModel;

   [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
   public sealed class Singleton<T> where T : new()
   {
      private static T instance;
      private static object obj;

      public static T GetInstance()
      {
         T constructor;

         if (instance == null)
         {
            lock (obj)
            {
               if (instance == null)
               {
                  constructor = default(T);
                  // Reference types get a new T here, since default(T) is null for them.
                  instance = (constructor != null) ? constructor : new T();
               }
            }
         }

         constructor = instance;
         return constructor;
      }

      public void SetInstance(T value)
      {
         instance = value;
      }

      static Singleton()
      {
         instance = new T();
         obj = new object();
      }
   }
}
