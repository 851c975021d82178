/*
 * Converts the coordinate path of a Directions result into a Java ArrayList of LatLng points, in
 * the same order. The list is returned as a Java IIterable so it can be passed to Android map APIs
 * that expect a Java collection.
 */
using System;
using System.Linq;
using Android.Gms.Maps.Model;
using Java.Util;
using Galrolia.Core.Services.Google;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher.Utils
{
    public static class DirectionsExtentions
    {
        public static Java.Lang.IIterable GetPath(this Directions directions)
        {
            var pathPointList = directions.Path;
            // The capacity is set to the number of points, so the list does not need to grow while
            // it is filled.
            var path = new ArrayList(pathPointList.Count());

            pathPointList.ForEach(coordinate => path.Add(new LatLng(coordinate.lat, coordinate.lng)));
            return path;
        }
    }
}
