#!/usr/bin/env bash
# Starts the app on the text device (stubs/Android) against the web-service replacement (stubs/Server) on 127.0.0.1.
# Device commands come on standard input, one per line (README). WELROTRO_HOME keeps the app's data between starts.
set -e
cd "$(dirname "$0")"
dotnet build tests/WelroTro.Tests -nologo -v q -clp:ErrorsOnly >&2
port=${WELROTRO_PORT:-18700}
exec 3< <(exec mono bin/WelroTro.Server/WelroTro.Server.exe "$port")
server=$!
trap 'kill $server' EXIT
read -r _ <&3
HOME=${WELROTRO_HOME:-$(mktemp -d)} WELROTRO_ENDPOINT=http://127.0.0.1:$port/api.asmx mono bin/WelroTro/Android.Stub.exe
