#!/bin/bash
cd "$(dirname "$0")/.."
export MSBUILDDISABLENODEREUSE=1 UseSharedCompilation=false
dotnet build -v q || exit 1
set -m
dotnet run --file stubs/RemoteApi.cs --urls http://localhost:5001 >/dev/null & api=$!
dotnet run --no-build >/dev/null & app=$!
trap 'kill -- -$api -$app; wait' EXIT
for i in {1..60}; do curl -s localhost:5001 && curl -s localhost:5000 && break; sleep 1; done
pass=0 fail=0
check() {
    r=$(curl -s "${@:2}")
    [[ $r =~ $1 ]] && ((++pass)) || { ((++fail)); echo "FAIL ${*:2}: $r"; }
}
u=localhost:5000/api/Auth
j=(-H Content-Type:application/json -d)
check ^true$ -X POST "$u/GetVerificationCode?phone=13800000000"
check ^true$ "${j[@]}" '{"phone":"1","password":"p","name":"a"}' $u/Register
check '^[0-9a-f-]{36}$' "${j[@]}" '{"phone":"1","password":"p"}' $u/Login
check ^true$ -X PUT "${j[@]}" '{"phone":"1","password":"p","name":"b"}' $u/PutUserInfo
check '^\{"phone":"1","name":"b"}$' $u/GetUserInfo
check ^true$ -X POST $u/LogOut
echo "$pass passed, $fail failed"
((!fail))
