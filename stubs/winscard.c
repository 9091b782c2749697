/*
 * Stand-in for WINSCARD.DLL, the Windows PC/SC API: one card terminal, and in it the card whose
 * folder the environment variable EGK_KARTE names (layout in README.md). It answers only the
 * calls and commands that src/WinSCard.cs and src/eGK.cs use. The build compiles it into the
 * program's folder as WINSCARD.DLL, where Mono finds the DllImport.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define SCARD_E_INVALID_HANDLE      0x80100003u
#define SCARD_E_INSUFFICIENT_BUFFER 0x80100008u
#define SCARD_E_NO_SMARTCARD        0x8010000Cu
#define SCARD_E_UNSUPPORTED_FEATURE 0x80100022u
#define SCARD_AUTOALLOCATE          0xFFFFFFFFu
#define SCARD_ATTR_ATR_STRING       0x00090303u
#define KONTEXT ((intptr_t)0x5C)
#define KARTE   ((intptr_t)0xCA)

/* Ein Leser; die Liste endet mit zwei NULs. */
static const char leser[] = "eGK Stand-in Terminal 0\0";

static char ordner[4096];          /* Ordner der eingelegten Karte, leer: keine Karte */
static char anwendung[40] = "MF";  /* gewählte Anwendung */
static char letzteDatei[64];       /* zuletzt mit kurzer ID gelesene Datei */
static int verbunden;

/* PINs der eingelegten Karte; Änderungen bleiben nur hier im Speicher. */
static struct pin {
    char anwendung[40];
    int ref;
    unsigned status;               /* 63C0 regulär, sonst das Statuswort des Transportschutzes */
    int versuche;
    char ziffern[16];
} pins[16];
static int anzahlPins;

/* Liest eine Datei der Karte; gibt ihre Länge zurück, -1 wenn es sie nicht gibt. */
static long lese(const char *name, unsigned char *puffer, long max)
{
    char pfad[4200];
    snprintf(pfad, sizeof pfad, "%s/%s", ordner, name);
    FILE *f = fopen(pfad, "rb");
    if (!f) return -1;
    long n = (long)fread(puffer, 1, max, f);
    fclose(f);
    return n;
}

static struct pin *findePin(int ref)
{
    for (int i = 0; i < anzahlPins; i++)
        if (pins[i].ref == ref && strcmp(pins[i].anwendung, anwendung) == 0) return &pins[i];
    char name[64];
    unsigned char zeile[64] = { 0 };
    snprintf(name, sizeof name, "%s/PIN.%02X", anwendung, ref);
    if (anzahlPins == 16 || lese(name, zeile, sizeof zeile - 1) < 0) return NULL;
    struct pin *p = &pins[anzahlPins++];
    memset(p, 0, sizeof *p);
    strcpy(p->anwendung, anwendung);
    p->ref = ref;
    sscanf((char *)zeile, "%x %15s", &p->status, p->ziffern);
    p->versuche = 3;
    if ((p->status & 0xFFF0) == 0x63C0) {
        p->versuche = p->status & 0x0F;
        p->status = 0x63C0;
    }
    return p;
}

/* PIN-Block wie eGK.EncodePin: 20 + Anzahl der Ziffern, dann die Ziffern, mit F aufgefüllt. */
static void pinBlock(const char *ziffern, unsigned char *block)
{
    int n = (int)strlen(ziffern);
    memset(block, 0xFF, 8);
    block[0] = (unsigned char)(0x20 + n);
    for (int i = 0; i < n; i++)
        block[1 + i / 2] = (unsigned char)(i % 2 ? (block[1 + i / 2] & 0xF0) | (ziffern[i] - '0')
                                                 : ((ziffern[i] - '0') << 4) | 0x0F);
}

static unsigned pinAendern(const unsigned char *apdu, int laenge)
{
    struct pin *p = findePin(apdu[3]);
    if (!p) return 0x6A88;
    if (p->versuche == 0) return 0x6383;
    unsigned char alt[8];
    int passt;
    if (p->status == 0x62C7) {                 /* Leerpin 1: nur die neue PIN */
        passt = apdu[2] == 0x01 && laenge == 13;
    } else {
        pinBlock(p->status == 0x62C4 ? "" : p->status == 0x62CF ? "0000" : p->ziffern, alt);
        passt = apdu[2] == 0x00 && laenge == 21 && p->status != 0x9000 && memcmp(apdu + 5, alt, 8) == 0;
    }
    if (!passt) {
        p->versuche--;
        return 0x63C0 | p->versuche;
    }
    const unsigned char *neu = apdu + laenge - 8;
    int n = neu[0] & 0x0F;                     /* höchstens 15 Ziffern, ziffern hat 16 Plätze */
    for (int i = 0; i < n; i++)
        p->ziffern[i] = (char)('0' + ((neu[1 + i / 2] >> (i % 2 ? 0 : 4)) & 0x0F));
    p->ziffern[n] = 0;
    p->status = 0x63C0;
    p->versuche = 3;
    return 0x9000;
}

/* Führt ein APDU aus; die Antwortdaten kommen nach antwort, zurück kommt das Statuswort. */
static unsigned apduAusfuehren(const unsigned char *apdu, int laenge, unsigned char *antwort, long *n)
{
    static unsigned char datei[65536];
    char name[64];
    struct stat st;
    *n = 0;
    if (laenge < 4) return 0x6700;
    if (apdu[0] == 0x00 && apdu[1] == 0xA4) {          /* SELECT */
        if (laenge == 4) {
            strcpy(anwendung, "MF");
            return 0x9000;
        }
        char aid[40] = "";
        for (int i = 0; i < apdu[4] && i < 16 && 5 + i < laenge; i++)
            sprintf(aid + 2 * i, "%02X", apdu[5 + i]);
        char pfad[4200];
        snprintf(pfad, sizeof pfad, "%s/%s", ordner, aid);
        if (stat(pfad, &st) != 0 || !S_ISDIR(st.st_mode)) return 0x6A82;
        strcpy(anwendung, aid);
        return 0x9000;
    }
    int le = laenge > 4 ? apdu[laenge - 1] : 0;
    long max = le ? le : 256;
    if (apdu[0] == 0x00 && apdu[1] == 0xB0) {          /* READ BINARY */
        long offset = apdu[2] * 256 + apdu[3];
        if (apdu[2] & 0x80) {
            snprintf(letzteDatei, sizeof letzteDatei, "%s/%02X", anwendung, apdu[2] & 0x1F);
            offset = apdu[3];
        }
        long groesse = lese(letzteDatei, datei, sizeof datei);
        if (groesse < 0) return 0x6A82;
        if (offset >= groesse) return 0x6B00;
        *n = groesse - offset < max ? groesse - offset : max;
        memcpy(antwort, datei + offset, *n);
        return 0x9000;
    }
    if (apdu[0] == 0x00 && apdu[1] == 0xB2) {          /* READ RECORD */
        snprintf(name, sizeof name, "%s/%02X.%d", anwendung, apdu[3] >> 3, apdu[2]);
        long groesse = lese(name, datei, sizeof datei);
        if (groesse < 0) return 0x6A83;
        *n = groesse < max ? groesse : max;
        memcpy(antwort, datei, *n);
        return 0x9000;
    }
    if (apdu[0] == 0x80 && apdu[1] == 0x20) {          /* GET PIN STATUS */
        struct pin *p = findePin(apdu[3]);
        if (!p) return 0x6A88;
        return p->status == 0x63C0 ? 0x63C0u | p->versuche : p->status;
    }
    if (apdu[0] == 0x00 && apdu[1] == 0x24)            /* CHANGE REFERENCE DATA */
        return pinAendern(apdu, laenge);
    return 0x6D00;
}

uint32_t SCardEstablishContext(uint32_t dwScope, void *pvReserved1, void *pvReserved2, intptr_t *phContext)
{
    *phContext = KONTEXT;
    return 0;
}

uint32_t SCardListReaders(intptr_t hContext, const char *mszGroups, intptr_t *pmszReaders, uint32_t *pcchReaders)
{
    if (hContext != KONTEXT) return SCARD_E_INVALID_HANDLE;
    if (*pcchReaders != SCARD_AUTOALLOCATE) {
        *pcchReaders = sizeof leser;
        return SCARD_E_INSUFFICIENT_BUFFER;
    }
    char *liste = malloc(sizeof leser);
    memcpy(liste, leser, sizeof leser);
    *pmszReaders = (intptr_t)liste;
    *pcchReaders = sizeof leser;
    return 0;
}

uint32_t SCardConnect(intptr_t hContext, const char *szReader, uint32_t dwShareMode, uint32_t dwPreferredProtocols,
                      intptr_t *phCard, uint32_t *pdwActiveProtocol)
{
    unsigned char atr[64];
    if (hContext != KONTEXT) return SCARD_E_INVALID_HANDLE;
    const char *karte = getenv("EGK_KARTE");
    if (karte == NULL || strlen(karte) >= sizeof ordner) karte = "";
    if (strcmp(karte, ordner) != 0) {              /* eine andere Karte wird eingelegt */
        strcpy(ordner, karte);
        strcpy(anwendung, "MF");
        anzahlPins = 0;
    }
    if (ordner[0] == 0 || lese("ATR", atr, sizeof atr) < 0) {
        ordner[0] = 0;
        return SCARD_E_NO_SMARTCARD;
    }
    verbunden = 1;
    *phCard = KARTE;
    *pdwActiveProtocol = 2;                        /* T=1 */
    return 0;
}

uint32_t SCardDisconnect(intptr_t hCard, uint32_t dwDisposition)
{
    if (hCard != KARTE || !verbunden) return SCARD_E_INVALID_HANDLE;
    verbunden = 0;
    return 0;
}

uint32_t SCardGetAttrib(intptr_t hCard, uint32_t dwAttrId, uint8_t *pbAttr, int32_t *pcbAttrLen)
{
    unsigned char atr[64];
    if (hCard != KARTE || !verbunden) return SCARD_E_INVALID_HANDLE;
    if (dwAttrId != SCARD_ATTR_ATR_STRING) return SCARD_E_UNSUPPORTED_FEATURE;
    long n = lese("ATR", atr, sizeof atr);
    if (n < 0) return SCARD_E_NO_SMARTCARD;
    if (n > *pcbAttrLen) return SCARD_E_INSUFFICIENT_BUFFER;
    memcpy(pbAttr, atr, n);
    *pcbAttrLen = (int32_t)n;
    return 0;
}

uint32_t SCardTransmit(intptr_t hCard, const void *pioSendPci, const uint8_t *pbSendBuffer, int32_t cbSendLength,
                       void *pioRecvPci, uint8_t *pbRecvBuffer, int32_t *pcbRecvLength)
{
    static unsigned char antwort[258];
    long n;
    if (hCard != KARTE || !verbunden) return SCARD_E_INVALID_HANDLE;
    unsigned sw = apduAusfuehren(pbSendBuffer, cbSendLength, antwort, &n);
    antwort[n] = (unsigned char)(sw >> 8);
    antwort[n + 1] = (unsigned char)sw;
    if (n + 2 > *pcbRecvLength) return SCARD_E_INSUFFICIENT_BUFFER;
    memcpy(pbRecvBuffer, antwort, n + 2);
    *pcbRecvLength = (int32_t)(n + 2);
    return 0;
}
