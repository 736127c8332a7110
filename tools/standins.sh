#!/bin/bash
# Starts the SQL Server stand-in and the server stand-in on 127.0.0.1 (sourced by test.sh and start.sh).
# Needs: RUN (folder for the database and the server's data), SQL_PORT, SRV_PORT.
standins_start() {
  mkdir -p "$RUN/server"
  local db=Database=eMed
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStub.dll --port "$SQL_PORT" --db "$RUN/emed.sqlite" \
    --script 003_VellaRioeMedDBModel/Database/schema.sql --script 003_VellaRioeMedDBModel/Database/seed.sql \
    > "$RUN/sqlserver.log" 2>&1 &
  SQL_PID=$!
  for i in $(seq 1 100); do
    (exec 3<>/dev/tcp/127.0.0.1/$SQL_PORT) 2>/dev/null && break
    kill -0 $SQL_PID 2>/dev/null || { cat "$RUN/sqlserver.log"; return 1; }
    sleep 0.2
  done
  mono stubs/Server/bin/Debug/SyreToServerStub.exe --port "$SRV_PORT" --host 127.0.0.1 --data "$RUN/server" \
    --sql "Data Source=127.0.0.1,$SQL_PORT;Initial Catalog=eMed;User ID=sa;Password=stand-in" \
    > "$RUN/server.log" 2>&1 &
  SRV_PID=$!
  for i in $(seq 1 150); do
    (exec 3<>/dev/tcp/127.0.0.1/$SRV_PORT) 2>/dev/null && break
    kill -0 $SRV_PID 2>/dev/null || { cat "$RUN/server.log"; return 1; }
    sleep 0.2
  done
}
standins_stop() {
  kill $SRV_PID $SQL_PID 2>/dev/null; wait $SRV_PID $SQL_PID 2>/dev/null; true
}
