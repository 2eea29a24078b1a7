/*
 * Drives Show through the stub activity, which reads the fence from standard input, and checks the
 * callback's values and the GDConst fields; with a zero home latitude the test expects no home
 * set.
 */
#:package xunit.v3@4.0.3
#:project ../GDMapKit.csproj
using Com.Renveto.Widget.Gdmapkit;
using Xunit;

public class GDMapKitTests
{
    [Theory]
    [InlineData(39.9042, true)]
    [InlineData(0, false)]
    public void ShowHandsTheSavedFenceBack(double homeLatitude, bool homeSet)
    {
        Console.SetIn(new StringReader("39.9165 116.3972 499.9 Forbidden City"));
        Shared.Application.Activity = new Android.App.Activity();
        (double, double, int, string) saved = default;
        Shared.GDMapKit.Show((latitude, longitude, radius, address) => saved = (latitude, longitude, radius, address),
            "Home", true, homeLatitude, 116.4074, 800);
        // The 499.9 radius is expected as 499: truncated, not rounded.
        Assert.Equal((39.9165, 116.3972, 499, "Forbidden City"), saved);
        Assert.Equal("Home", GDConst.MyTitleName);
        Assert.Equal(homeSet, GDConst.BMyHomeSet);
        if (homeSet)
            Assert.Equal((homeLatitude, 116.4074, 800), (GDConst.MyHomeLatitude, GDConst.MyHomeLongitude, GDConst.MyHomeRadiusRange));
    }
}
