#!/usr/bin/env python3
"""Stand-in for the maker's relay web APIs (the six api*.aspx endpoints), which cannot be reached.

It is an HTTP proxy on 127.0.0.1: the program reaches it through its HTTP proxy setting
(http_proxy=http://127.0.0.1:PORT), so the program's own URLs stay as they are. Every answer is
computed from the request over catalog.json: site configs, category children, and item searches
(keyword with and/or, category and search index, price ranges, flags, lists and ids, sort, page,
totals). Item images are small PNGs made on the fly; item pages are plain HTML.
Usage: python3 server.py [port]   (default 8642)
"""
import json, os, struct, sys, zlib, hashlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

CATALOG = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'catalog.json'), encoding='utf-8'))
NOMATCH = '<error>該当する商品がありません。</error>'

# condition lists: '1' new, '2' used
USED = ('used', {'1': False, '2': True})
# request key -> (kind, item field) per shop; kinds: kw, andor, ng, cat, index, min, max, flag, eq,
# in (list field; ALL or 1 = any), atleast, types (comma list of typeN flags), minbuy and maxbuy (buy-now price),
# tri ((flag, {value: flag wanted})); adult items only with ReqEnableAdult=1
KEYS = {
    'amazon': {'ReqISKeywords': ('kw', None), 'ReqISTitle': ('kw', None), 'ReqISBrowseNode': ('cat', None), 'ReqISMinimumPrice': ('min', None), 'ReqISMaximumPrice': ('max', None),
               'ReqISBrand': ('eq', 'brand'), 'ReqISManufacturer': ('eq', 'brand'), 'ReqISAuthor': ('eq', 'person'), 'ReqISArtist': ('eq', 'person'), 'ReqISActor': ('eq', 'person'),
               'ReqISDirector': ('eq', 'person'), 'ReqISPublisher': ('eq', 'brand'), 'ReqISSearchIndex': ('index', None)},
    'yahoo': {'ReqQuery': ('kw', None), 'ReqType': ('andor', 'any'), 'ReqCategoryId': ('cat', None), 'ReqPriceFrom': ('min', None), 'ReqPriceTo': ('max', None),
              'ReqStoreId': ('eq', 'shop'), 'ReqJan': ('eq', 'jan'), 'ReqIsbn': ('eq', 'isbn'), 'ReqProductId': ('eq', 'product'), 'ReqPersonId': ('eq', 'person'),
              'ReqBrandId': ('eq', 'brand'), 'ReqAvailability': ('flag', 'instock'), 'ReqShipping': ('flag', 'freeshipping'), 'ReqDiscount': ('flag', 'discount')},
    'rakuten': {'ReqKeyword': ('kw', None), 'ReqOrFlag': ('andor', '1'), 'ReqNgKeyword': ('ng', None), 'ReqGenreId': ('cat', None), 'ReqMinPrice': ('min', None),
                'ReqMaxPrice': ('max', None), 'ReqShopCode': ('eq', 'shop'), 'ReqAvailability': ('flag', 'instock'), 'ReqPostageFlag': ('flag', 'freeshipping'),
                'ReqImageFlag': ('flag', 'image'), 'ReqCreditCardFlag': ('flag', 'creditcard'), 'ReqPurchaseType': ('eq', 'purchasetype'),
                'ReqPointRate': ('atleast', 'pointrate'), 'ReqAsurakuArea': ('in', 'asuraku'), 'ReqShipOverseasArea': ('in', 'overseas')},
    'yahooauction': {'ReqQuery': ('kw', None), 'ReqType': ('andor', 'or'), 'ReqCategory': ('cat', None), 'ReqAucMinPrice': ('min', None), 'ReqAucMaxPrice': ('max', None),
                     'ReqSellerId': ('eq', 'seller'), 'ReqFreeShipping': ('flag', 'freeshipping'), 'ReqBuyNow': ('flag', 'buynow'), 'ReqThumbnail': ('flag', 'image'),
                     'ReqNew': ('flag', 'new'), 'ReqEasyPayment': ('flag', 'easypayment'), 'ReqYbank': ('flag', 'ybank'), 'ReqWrappingIcon': ('flag', 'wrapping'),
                     'ReqAttn': ('flag', 'attn'), 'ReqEnglish': ('flag', 'english'), 'ReqPoint': ('flag', 'point'), 'ReqOffer': ('flag', 'offer'),
                     'ReqStore': ('tri', ('type1', {'1': True, '2': False})), 'ReqItemStatus': ('tri', USED), 'ReqLocCd': ('eq', 'loccd'), 'ReqGiftIcon': ('flag', 'gift'),
                     'ReqAucMinBidorBuyPrice': ('minbuy', None), 'ReqAucMaxBidorBuyPrice': ('maxbuy', None)},
    'rakutenauction': {'ReqKeyword': ('kw', None), 'ReqOrFlag': ('andor', '1'), 'ReqNgKeyword': ('ng', None), 'ReqAuctionGenreId': ('cat', None), 'ReqMinItemPrice': ('min', None),
                       'ReqMaxItemPrice': ('max', None), 'ReqBlowFlag': ('flag', 'buynow'), 'ReqPostageFreeFlag': ('flag', 'freeshipping'), 'ReqImageFlag': ('flag', 'image'),
                       'ReqY1StartFlag': ('flag', 'y1start'), 'ReqAnonymityFlag': ('flag', 'anonymity'), 'ReqClosedFlag': ('flag', 'closed'),
                       'ReqNewFlag': ('tri', USED), 'ReqBidStatus': ('atleast', 'bids'), 'ReqItemType': ('types', None), 'ReqMinBlowPrice': ('minbuy', None),
                       'ReqMaxBlowPrice': ('maxbuy', None)},
}
# sort key -> item value; a score is best at rank 1, so it is the negative rank
SORTFIELDS = {'price': 'price', 'itemPrice': 'price', 'cbids': 'price', 'salesrank': 'rank', 'review_count': 'reviews', 'reviewCount': 'reviews',
              'end': 'date', 'endTime': 'date', 'bids': 'bids', 'score': lambda i: -i['rank']}
PATHS = {'/forwin/api2.aspx': 'forwin', '/amazon/api.aspx': 'amazon', '/yahooshopping/api.aspx': 'yahoo', '/yahooauctions/api2.aspx': 'yahooauction',
         '/rakutenichiba/api.aspx': 'rakuten', '/rakutenauction/api2.aspx': 'rakutenauction'}


def el(name, value):
    return '<%s>%s</%s>' % (name, escape(str(value)), name)


def kvlist(name, pairs):
    return '<%s>%s</%s>' % (name, ''.join('<item>%s%s</item>' % (el('key', k), el('value', v)) for k, v in pairs), name)


def master(name, fields):
    return '<%s>%s</%s>' % (name, ''.join(el(k, v) for k, v in fields.items()), name)


def siteconfig(shop):
    c = CATALOG[shop]
    if shop == 'forwin':
        sites = ''.join('<item>%s%s%s%s</item>' % (el('siteid', s[0]), el('sitename', s[1]), el('imageindex', s[2]), el('order', s[3])) for s in c['sites'])
        body = master('favoritemst', c['favoritemst']) + master('historymst', c['historymst']) + '<sites>%s</sites>' % sites
        body += ''.join(kvlist(k, v) for k, v in c['lists'].items())
    elif shop == 'amazon':
        lists = c['lists']
        body = master('amazonmst', c['mst']) + '<amazonsearchindexsortlist>%s</amazonsearchindexsortlist>' % ''.join(
            kvlist(index, lists['sort']) for index in lists['sortindexes'])
    else:
        body = master(shop + 'mst', c['mst']) + ''.join(kvlist(k, v) for k, v in c['lists'].items())
    return '<siteconfig>%s</siteconfig>' % body


def children(shop, parent):
    return [c for c in CATALOG[shop]['categories'] if c['parent'] == parent]


def subtree(shop, cid):
    ids, todo = {cid}, [cid]
    while todo:
        for c in children(shop, todo.pop()):
            ids.add(c['id'])
            todo.append(c['id'])
    return ids


def category(shop, q):
    if shop == 'amazon':
        kids = children(shop, q.get('ReqBNLBrowseNodeId', ''))
        rows = ''.join('<BrowseNode>%s%s%s</BrowseNode>' % (el('BrowseNodeId', c['id']), el('Name', c['name']), el('SearchIndex', c['index'])) for c in kids)
        return '<BrowseNodeLookupResponse xmlns="urn:stub:amazon"><BrowseNodes><BrowseNode><Children>%s</Children></BrowseNode></BrowseNodes></BrowseNodeLookupResponse>' % rows
    if shop == 'yahoo':
        kids = children(shop, q.get('ReqCategoryId', ''))
        rows = ''.join('<Child sortOrder="%d">%s<Title>%s</Title></Child>' % (i + 1, el('Id', c['id']), el('Short', c['name'])) for i, c in enumerate(kids))
        return '<ResultSet xmlns="urn:stub:yahoo"><Result><Categories><Children>%s</Children></Categories></Result></ResultSet>' % rows
    if shop == 'yahooauction':
        kids = children(shop, q.get('ReqCategory', ''))
        rows = ''.join('<ChildCategory>%s%s%s%s</ChildCategory>' % (el('CategoryId', c['id']), el('CategoryName', c['name']),
                                                                   el('IsLeaf', 'false' if children(shop, c['id']) else 'true'), el('Order', i + 1)) for i, c in enumerate(kids))
        return '<ResultSet xmlns="urn:stub:auc"><Result>%s</Result></ResultSet>' % rows
    op, key, idf, namef = {'rakuten': ('GenreSearch', 'ReqGenreId', 'genreId', 'genreName'),
                           'rakutenauction': ('AuctionGenreSearch', 'ReqAuctionGenreId', 'auctionGenreId', 'auctionGenreName')}[shop]
    rows = ''.join('<child>%s%s</child>' % (el(idf, c['id']), el(namef, c['name'])) for c in children(shop, q.get(key, '')))
    return '<Response><Body><s:%s xmlns:s="urn:stub:%s">%s</s:%s></Body></Response>' % (op, shop, rows, op)


def matches(shop, item, q):
    if 'adult' in item['flags'] and q.get('ReqEnableAdult') != '1':
        return False
    words, anyword = [], False
    for key, value in q.items():
        kind, field = KEYS[shop].get(key, (None, None))
        if kind == 'kw':
            words += value.split()
        elif kind == 'andor':
            anyword = value == field
        elif kind == 'ng' and any(w in item['name'] for w in value.split()):
            return False
        elif kind == 'cat' and value and item['category'] not in subtree(shop, value):
            return False
        elif kind == 'min' and value.isdigit() and item['price'] < int(value):
            return False
        elif kind == 'max' and value.isdigit() and item['price'] > int(value):
            return False
        elif kind == 'flag' and value == '1' and field not in item['flags']:
            return False
        elif kind == 'eq' and item[field] != value:
            return False
        elif kind == 'index' and value not in ('', 'All') and not any(
                item['category'] in subtree(shop, c['id']) for c in CATALOG[shop]['categories'] if c['index'] == value):
            return False
        elif kind == 'tri' and value in field[1] and (field[0] in item['flags']) != field[1][value]:
            return False
        elif kind == 'in' and value and not (item[field] if value in ('ALL', '1') else value in item[field]):
            return False
        elif kind == 'atleast' and value.isdigit() and item[field] < int(value):
            return False
        elif kind == 'types' and value and not any('type' + t in item['flags'] for t in value.split(',')):
            return False
        elif kind in ('minbuy', 'maxbuy') and value.isdigit() and ('buynow' not in item['flags'] or (
                item['price'] * 2 < int(value) if kind == 'minbuy' else item['price'] * 2 > int(value))):
            return False
    if words:
        hits = [w in item['name'] for w in words]
        return any(hits) if anyword else all(hits)
    return True


def search(shop, q):
    found = [i for i in CATALOG[shop]['items'] if matches(shop, i, q)]
    sort = q.get('ReqISSort') or q.get('ReqSort', '')
    desc = sort.startswith('-') or q.get('ReqOrder') == 'd'
    field = SORTFIELDS.get(sort.lstrip('+-'))
    if field:
        found.sort(key=field if callable(field) else lambda i: i[field], reverse=desc)
    hits = int(q.get('ReqHits') or {'amazon': 10, 'yahoo': 20, 'yahooauction': 50}.get(shop, 30))
    if shop == 'yahoo':
        start = int(q.get('ReqOffset') or 0)
    else:
        start = (int(q.get('ReqISItemPage') or q.get('ReqPage') or 1) - 1) * hits
    return found, found[start:start + hits], (len(found) + hits - 1) // hits


def image(shop, item):
    return 'http://img.stub/%s/%s.png' % (shop, item['id'])


def items(shop, q):
    if shop == 'yahooauction' and not (q.get('ReqQuery') or q.get('ReqSellerId') or q.get('ReqOperation') == 'CategoryLeaf'):
        return NOMATCH
    found, page, pages = search(shop, q)
    if not found:
        return NOMATCH
    has = lambda i, f: f in i['flags']
    if shop == 'amazon':
        rows = ''.join('<Item>%s%s<SmallImage>%s</SmallImage><ItemAttributes>%s<ListPrice>%s%s</ListPrice></ItemAttributes>'
                       '<OfferSummary><LowestNewPrice>%s%s</LowestNewPrice>%s%s%s%s</OfferSummary></Item>' % (
                           el('ASIN', i['id']), el('SalesRank', i['rank']), el('URL', image(shop, i)), el('Title', i['name']),
                           el('Amount', i['price'] + 500), el('FormattedPrice', '￥ {:,}'.format(i['price'] + 500)),
                           el('Amount', i['price']), el('FormattedPrice', '￥ {:,}'.format(i['price'])),
                           el('TotalNew', 3 if has(i, 'instock') else 0), el('TotalUsed', 0), el('TotalCollectible', 0), el('TotalRefurbished', 0)) for i in page)
        return '<ItemSearchResponse xmlns="urn:stub:amazon"><Items>%s%s%s</Items></ItemSearchResponse>' % (el('TotalResults', len(found)), el('TotalPages', pages), rows)
    if shop == 'yahoo':
        start = int(q.get('ReqOffset') or 0)
        rows = ''.join('<Hit index="%d">%s%s%s<Image>%s</Image><Review>%s%s</Review>%s<PriceLabel taxIncluded="true">%s%s</PriceLabel><Store>%s</Store></Hit>' % (
            start + n + 1, el('Name', i['name']), el('Code', i['id']), el('Availability', 'instock' if has(i, 'instock') else 'outofstock'),
            el('Small', image(shop, i)), el('Rate', i['review']), el('Count', i['reviews']), el('Price', i['price']),
            el('FixedPrice', i['price'] + 300), el('SalePrice', i['price'] if has(i, 'discount') else ''), el('Name', i['shopname'])) for n, i in enumerate(page))
        return '<ResultSet xmlns="urn:stub:yahoo" totalResultsAvailable="%d"><Result>%s</Result></ResultSet>' % (len(found), rows)
    if shop == 'yahooauction':
        icons = [('NewItemIcon', 'new'), ('EscrowIcon', 'attn'), ('EasyPaymentIcon', 'easypayment'), ('FreeShippingIcon', 'freeshipping'), ('BuynowIcon', 'buynow'),
                 ('YBankIcon', 'ybank'), ('PointIcon', 'point'), ('NewIcon', 'new'), ('FeaturedIcon', 'attn'), ('EnglishIcon', 'english'), ('WrappingIcon', 'wrapping'),
                 ('StoreIcon', 'type1'), ('PublicIcon', 'type2'), ('CheckIcon', 'type3')]
        rows = ''.join('<Item>%s%s%s%s%s%s%s<Option>%s%s</Option></Item>' % (
            el('AuctionID', i['id']), el('Title', i['name']), el('Image', image(shop, i)), el('CurrentPrice', i['price']),
            el('BidOrBuy', i['price'] * 2 if has(i, 'buynow') else 0), el('Bids', i['bids']), el('EndTime', i['date']),
            ''.join(el(name, '1' if has(i, f) else '') for name, f in icons), el('GiftIcon', image(shop, i) if has(i, 'gift') else '')) for i in page)
        return '<ResultSet xmlns="urn:stub:auc" totalResultsAvailable="%d"><Result>%s</Result></ResultSet>' % (len(found), rows)
    if shop == 'rakuten':
        rows = ''.join('<Item>%s%s%s%s%s%s%s%s%s</Item>' % (
            el('itemName', i['name']), el('itemCode', i['shop'] + ':' + i['id']), el('itemPrice', i['price']), el('taxFlag', 0 if has(i, 'taxin') else 1),
            el('availability', 1 if has(i, 'instock') else 0), el('smallImageUrl', image(shop, i)), el('shopName', i['shopname']),
            el('reviewCount', i['reviews']), el('reviewAverage', i['review'])) for i in page)
        op = 'ItemSearch'
    else:
        rows = ''.join('<Item>%s%s%s%s%s%s%s%s%s%s</Item>' % (
            el('itemCode', i['shop'] + ':' + i['id']), el('itemName', i['name']), el('mediumImageUrl', image(shop, i)), el('itemPrice', i['price']),
            el('blowFlag', 1 if has(i, 'buynow') else 0), el('blowPrice', i['price'] * 2), el('minPrice', i['price'] // 2), el('bidCount', i['bids']),
            el('startTime', i['date'].replace('2027-01', '2026-12')), el('endTime', i['date'])) for i in page)
        op = 'AuctionItemSearch'
    return '<Response><Body><s:%s xmlns:s="urn:stub:%s">%s%s<Items>%s</Items></s:%s></Body></Response>' % (
        op, shop, el('count', len(found)), el('pageCount', pages), rows, op)


def png(seed):
    rgb = hashlib.md5(seed.encode()).digest()[:3]
    raw = b''.join(b'\x00' + rgb * 48 for _ in range(48))
    chunk = lambda t, d: struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 48, 48, 8, 2, 0, 0, 0)) + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b'')


def answer(url):
    parts = urlsplit(url)
    if parts.hostname == 'img.stub':
        return 'image/png', png(parts.path)
    if parts.hostname == 'item.stub':
        return 'text/html; charset=utf-8', ('<html><head><title>%s</title></head><body>%s</body></html>' % (escape(parts.path), escape(url))).encode()
    shop = PATHS.get(parts.path)
    if shop is None:
        return None, None
    q = {k: v[0] for k, v in parse_qs(parts.query, keep_blank_values=True).items()}
    op = q.get('ReqOperation', '')
    if op == 'SiteConfig':
        body = siteconfig(shop)
    elif op in ('BrowseNodeLookup', 'CategorySearch', 'CategoryTree', 'GenreSearch', 'AuctionGenreSearch'):
        body = category(shop, q)
    else:
        body = items(shop, q)
    return 'text/xml; charset=utf-8', ('<?xml version="1.0" encoding="utf-8"?>' + body).encode('utf-8')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        ctype, body = answer(self.path if '://' in self.path else 'http://' + self.headers.get('Host', '') + self.path)
        self.send_response(200 if body is not None else 404)
        self.send_header('Content-Type', ctype or 'text/plain')
        self.send_header('Content-Length', str(len(body or b'')))
        # Headers and body go out in one write: Mono's client, reading on the UI thread, can wait
        # until its read timeout for a body that arrives in a second packet.
        self._headers_buffer.append(b'\r\n')
        self.wfile.write(b''.join(self._headers_buffer) + (body or b''))
        self._headers_buffer = []

    def log_message(self, fmt, *args):
        sys.stderr.write('relay: ' + (fmt % args) + '\n')


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8642), Handler).serve_forever()
