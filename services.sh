# Shared by test.sh and start.sh: starts what the program needs and stops what it started.
started_postgres=0
gateways_pid=

listening() {
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null
}

start_postgres() {
    if ! command -v pg_ctlcluster >/dev/null || ! pg_lsclusters -h | grep -q '^15 main'; then
        apt-get update && apt-get install -y postgresql-15
    fi
    if ! pg_lsclusters -h | grep -q '^15 main .* online'; then
        pg_ctlcluster 15 main start
        started_postgres=1
    fi
    local psql="runuser -u postgres -- psql -tAq"
    if [ -z "$($psql -c "SELECT 1 FROM pg_roles WHERE rolname = 'belnono'")" ]; then
        $psql -c "CREATE ROLE belnono LOGIN CREATEDB PASSWORD 'belnono'"
    fi
    if [ -z "$($psql -c "SELECT 1 FROM pg_database WHERE datname = 'belnono'")" ]; then
        $psql -c "CREATE DATABASE belnono OWNER belnono"
    fi
}

# The stand-in for the Iugu and Notazz web APIs (stubs/Gateways), on 127.0.0.1:5081.
start_gateways() {
    listening 5081 && return 0
    dotnet stubs/Gateways/bin/Debug/net10.0/Gateways.dll > "${TMPDIR:-/tmp}/belnono-gateways.log" 2>&1 &
    gateways_pid=$!
    for _ in $(seq 1 120); do
        listening 5081 && return 0
        sleep 0.5
    done
    echo "the gateway stand-in did not start" >&2
    return 1
}

stop_services() {
    if [ -n "$gateways_pid" ]; then
        kill "$gateways_pid" 2>/dev/null || true
    fi
    if [ "$started_postgres" = 1 ]; then
        pg_ctlcluster 15 main stop
    fi
}
