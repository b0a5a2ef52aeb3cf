# Stand-in for Windows: .NET on Linux takes the program's Windows paths as file names, the pictures' in src/bin, the restored ones' in FOLDER.
set -e
src=$(cd "$(dirname "$0")/../src" && pwd)
mkdir -p "$1" "$src/bin"
cp "$src/rsr/avatar.bmp" "$src/bin/..\\rsr\\avatar.bmp"
cp "$src/rsr/lockscreen.jpg" "$src/bin/..\\rsr\\lockscreen.jpg"
cd "$1"
dotnet run --project "$src/RestorePersonalization"
