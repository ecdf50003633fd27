# Shared by test.sh and start.sh: starts what the program needs and stops what it started.
started_postgres=0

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

stop_services() {
    if [ "$started_postgres" = 1 ]; then
        pg_ctlcluster 15 main stop
    fi
}
