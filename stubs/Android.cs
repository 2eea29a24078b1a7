// Stands in for Android and the gdmapkit library, which don't run here: only what src/ uses.
using System;

namespace Java.Lang { public class Object { } }
namespace Android.OS { }
namespace Android.Runtime { }
namespace Android.Views { }
namespace Android.Widget { }

namespace Android.Content
{
    public class Intent
    {
        public Type Type { get; }
        public Intent(Android.App.Activity context, Type type) { Type = type; }
    }
}

namespace Android.App
{
    public class Activity : Java.Lang.Object
    {
        /// <summary>
        /// This stub creates the activity and runs its OnCreate at once, before returning, while
        /// Android starts it later through the system and StartActivity returns first.
        /// </summary>
        public void StartActivity(Android.Content.Intent intent) => ((Activity)Activator.CreateInstance(intent.Type)).OnCreate();
        protected virtual void OnCreate() { }
    }
}

namespace Com.Renveto.Widget.Gdmapkit
{
    public static class GDConst
    {
        public static bool BMyHomeSet;
        public static double MyHomeLatitude, MyHomeLongitude;
        public static int MyHomeRadiusRange;
        public static string MyTitleName;
    }

    public interface IOnGeofenceCallback
    {
        void OnSaveCallback(double mLatitude, double mLongitude, float mRadius, string addressName);
    }

    public class GDGeoFenceRoundActivity : Android.App.Activity
    {
        public static IOnGeofenceCallback MOnGeofenceCallback;

        protected override void OnCreate()
        {
            Console.WriteLine(GDConst.MyTitleName);
            if (GDConst.BMyHomeSet)
                Console.WriteLine($"Home: {GDConst.MyHomeLatitude} {GDConst.MyHomeLongitude} radius {GDConst.MyHomeRadiusRange}");
            string[] fence = Console.ReadLine().Split(' ', 4);
            MOnGeofenceCallback.OnSaveCallback(double.Parse(fence[0]), double.Parse(fence[1]), float.Parse(fence[2]), fence[3]);
        }
    }
}
