#!/usr/bin/env bash
# Prepara la máquina (Mono, MariaDB, esquema, compilación) y luego corre las pruebas o arranca el servicio.
#   ./uisp.sh test    pruebas
#   ./uisp.sh start   servicio en http://localhost:8733/UispService/
set -euo pipefail
cd "$(dirname "$0")"
paquetes=()
command -v mono >/dev/null || paquetes+=(mono-complete)
[ -x /usr/sbin/mariadbd ] || paquetes+=(mariadb-server)
if [ ${#paquetes[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${paquetes[@]}" >/dev/null
fi
service mariadb status >/dev/null 2>&1 || service mariadb start
mariadb < src/bd/uisp.sql
case "${1:-}" in
  test)
    dotnet test tests/Uisp.Tests ;;
  start)
    dotnet build src -v q -nologo
    cd src/bin/Debug/net48
    exec mono Uisp.exe ;;
  *)
    echo "uso: $0 test|start" >&2; exit 2 ;;
esac
