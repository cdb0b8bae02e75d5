/*
 * Holds one position reading: latitude, longitude and accuracy as doubles.
 */
namespace BrowserAPI;

public readonly record struct GeolocationCoordinates(double Latitude, double Longitude, double Accuracy);
