# Stand-in for Windows: .NET on Linux takes the program's Windows paths as file names in FOLDER.
set -e
src=$(cd "$(dirname "$0")/../src" && pwd)
mkdir -p "$1"
cp "$src/rsr/avatar.bmp" "$1/..\\rsr\\avatar.bmp"
cp "$src/rsr/lockscreen.jpg" "$1/..\\rsr\\lockscreen.jpg"
cd "$1"
dotnet run --project "$src/1_Restore_personalization_Instructions"
