# The job through stubs/windows.sh, run in another folder: a too young file is restored, one that is not too young is left alone.
set -u
cd "$(dirname "$0")/.."
w=$(mktemp -d); trap 'rm -rf "$w"' EXIT
a='C:\ProgramData\Microsoft\User Account Pictures\user.bmp'
l='C:\Windows\System32\oobe\info\backgrounds\backgroundDefault.jpg'
echo windows >"$w/$a"; touch -d '-1 hour' "$w/$a"
echo mine >"$w/$l"; touch -d '+1 hour' "$w/$l"
bash stubs/windows.sh "$w" || { echo "0 passed, 1 failed"; exit 1; }
p=0 f=0
check() { if "$@"; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: $*"; fi; }
check cmp -s "$w/$a" src/rsr/avatar.bmp
check grep -qx mine "$w/$l"
echo "$p passed, $f failed"
[ "$f" = 0 ]
