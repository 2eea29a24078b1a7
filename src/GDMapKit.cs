/*
 * Opens GDGeoFenceRoundActivity after staging its inputs in static fields: home location, radius
 * and title go into GDConst, and the caller's action is wrapped and stored on the activity. When
 * OnSaveCallback runs, the wrapper passes the location back to that action. Both are set before
 * StartActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Renveto.Widget.Gdmapkit;

namespace Shared
{
    public class GDMapKit
    {
        public static void Show(Action<double,double,int,string> action,string titleName="",bool bSetHome=false,double mLatitude=0,double mLongitude=0,int mRadius=500)
        {
            // A zero coordinate counts as unset, so bSetHome with latitude 0 takes the else branch
            // and clears BMyHomeSet.
            if (bSetHome && mLatitude != 0 && mLongitude != 0)
            {
                GDConst.BMyHomeSet = true;
                GDConst.MyHomeLatitude = mLatitude;
                GDConst.MyHomeLongitude = mLongitude;
                GDConst.MyHomeRadiusRange = mRadius;
            }
            else
            {
                GDConst.BMyHomeSet = false;
            }
            GDConst.MyTitleName = titleName;
            // Static, so each Show call replaces the previous callback.
            GDGeoFenceRoundActivity.MOnGeofenceCallback = new OnGeofenceCallback(action);
            Intent intent = new Intent(Shared.Application.Activity,typeof(GDGeoFenceRoundActivity));
            Shared.Application.Activity.StartActivity(intent);
        }
        
        public class OnGeofenceCallback : Java.Lang.Object, IOnGeofenceCallback
        {
            private Action<double, double, int, string> mAction;
            public OnGeofenceCallback(Action<double,double,int,string> action)
            {
                mAction = action;
            }

            public void OnSaveCallback(double mLatitude, double mLongitude, float mRadius, string addressName)
            {
                // The cast truncates toward zero, so 499.9 becomes 499; a null action is skipped.
                mAction?.Invoke(mLatitude, mLongitude, (int)mRadius,addressName);
            }
        }
    }
}
