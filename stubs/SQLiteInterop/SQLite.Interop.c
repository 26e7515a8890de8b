/*
 * Stand-in for SQLite.Interop.dll, the native half of System.Data.SQLite.Core 1.0.111, which the
 * package ships for linux-x64 only. Built with gcc against the system libsqlite3 for aarch64.
 * It exports the *_interop entry points the managed assembly calls, each handing on to libsqlite3,
 * and registers on each connection the SQL functions the EF6 provider's SQL needs:
 * last_rows_affected(), CHARINDEX(needle, haystack[, start]) and REVERSE(s).
 * The plain sqlite3_* entry points are found in libsqlite3 itself (linked with -lsqlite3).
 */
#include <sqlite3.h>
#include <string.h>
#include <stdlib.h>

static int utf8_len(const unsigned char *s, int n)
{
    int c = 0;
    for (int i = 0; i < n; i++)
        if ((s[i] & 0xC0) != 0x80) c++;
    return c;
}

static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

static void charindex(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    if (sqlite3_value_type(argv[0]) == SQLITE_NULL || sqlite3_value_type(argv[1]) == SQLITE_NULL) {
        sqlite3_result_null(ctx);
        return;
    }
    const unsigned char *needle = sqlite3_value_text(argv[0]);
    int nn = sqlite3_value_bytes(argv[0]);
    const unsigned char *hay = sqlite3_value_text(argv[1]);
    int nh = sqlite3_value_bytes(argv[1]);
    int start = argc > 2 && sqlite3_value_type(argv[2]) != SQLITE_NULL ? sqlite3_value_int(argv[2]) : 1;
    if (nn == 0) {
        sqlite3_result_int(ctx, 0);
        return;
    }
    int i = 0, chars = 1;
    while (i < nh && chars < start) {
        i++;
        while (i < nh && (hay[i] & 0xC0) == 0x80) i++;
        chars++;
    }
    for (; i + nn <= nh; i++) {
        if ((hay[i] & 0xC0) == 0x80) continue;
        if (memcmp(hay + i, needle, nn) == 0) {
            sqlite3_result_int(ctx, utf8_len(hay, i) + 1);
            return;
        }
    }
    sqlite3_result_int(ctx, 0);
}

static void reverse(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    if (sqlite3_value_type(argv[0]) == SQLITE_NULL) {
        sqlite3_result_null(ctx);
        return;
    }
    const unsigned char *s = sqlite3_value_text(argv[0]);
    int n = sqlite3_value_bytes(argv[0]);
    char *r = sqlite3_malloc(n + 1);
    for (int i = 0; i < n;) {
        int len = 1;
        while (i + len < n && (s[i + len] & 0xC0) == 0x80) len++;
        memcpy(r + n - i - len, s + i, len);
        i += len;
    }
    r[n] = 0;
    sqlite3_result_text(ctx, r, n, sqlite3_free);
}

int sqlite3_open_interop(const char *file, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK) {
        sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
        sqlite3_create_function(*db, "CHARINDEX", 2, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
        sqlite3_create_function(*db, "CHARINDEX", 3, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
        sqlite3_create_function(*db, "REVERSE", 1, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, reverse, 0, 0);
    }
    return rc;
}

int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len)
{
    const char *msg = sqlite3_errmsg(db);
    *len = msg ? (int)strlen(msg) : 0;
    return msg;
}

int sqlite3_changes_interop(sqlite3 *db)
{
    return sqlite3_changes(db);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **st, const char **tail, int *nRemain)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, st, tail);
    *nRemain = nBytes - (int)(*tail - sql);
    return rc;
}

int sqlite3_finalize_interop(sqlite3_stmt *st)
{
    return sqlite3_finalize(st);
}

int sqlite3_reset_interop(sqlite3_stmt *st)
{
    return sqlite3_reset(st);
}

const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *st, int i, int *len)
{
    const unsigned char *s = sqlite3_column_text(st, i);
    *len = sqlite3_column_bytes(st, i);
    return s;
}

static const char *with_len(const char *s, int *len)
{
    *len = s ? (int)strlen(s) : 0;
    return s;
}

const char *sqlite3_column_name_interop(sqlite3_stmt *st, int i, int *len)
{
    return with_len(sqlite3_column_name(st, i), len);
}

const char *sqlite3_column_decltype_interop(sqlite3_stmt *st, int i, int *len)
{
    return with_len(sqlite3_column_decltype(st, i), len);
}

const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *st, int i, int *len)
{
    return with_len(sqlite3_bind_parameter_name(st, i), len);
}
