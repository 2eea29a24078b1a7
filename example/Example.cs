/*
 * Sets the current activity before calling Show, whose callback prints the saved fence.
 */
#:project ../GDMapKit.csproj
Shared.Application.Activity = new Android.App.Activity();
Shared.GDMapKit.Show((latitude, longitude, radius, address) =>
    Console.WriteLine($"Saved {address}: {latitude} {longitude} radius {radius}"),
    "Pick your home", true, 39.9042, 116.4074, 800);
