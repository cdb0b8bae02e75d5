set -e
cd example
r() { dotnet run example.cs -- "$@"; }
r Success '[{"latitude":1.5,"longitude":2,"accuracy":3}]' | grep -q 'Latitude = 1.5, Longitude = 2, Accuracy = 3'
r Error '[1,"No"]' | grep -qx '1: No'
o=$(r Error '[2,"x"]' x)
[ -z "$o" ]
